using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;

namespace ReportingHelpers
{
    
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class ReportingEntities : ObjectContext
    {
        #region Constructors
        /// <summary>
        /// Initializes a new ReportingEntities object using the connection string found in the 'ReportingEntities' section of the application configuration file.
        /// </summary>
        public ReportingEntities() : 
                base("name=ReportingEntities", "ReportingEntities")
        {
            // Lazy loading is turned off, so navigation properties on entities from this context
            // stay empty until the caller loads them, for example with Include on a query or Load
            // on the navigation property. Code that reads a related entity or collection without
            // doing so sees null or an empty collection, not a database round trip.
            this.ContextOptions.LazyLoadingEnabled = false;
        }
    
        /// <summary>
        /// Initialize a new ReportingEntities object.
        /// </summary>
        public ReportingEntities(string connectionString) : 
                base(connectionString, "ReportingEntities")
        {
            // Lazy loading is off here too, so a context built from an explicit connection string
            // loads related data the same way as one built from configuration.
            this.ContextOptions.LazyLoadingEnabled = false;
        }
    
        /// <summary>
        /// Initialize a new ReportingEntities object.
        /// </summary>
        public ReportingEntities(EntityConnection connection) : 
                base(connection, "ReportingEntities")
        {
            // Lazy loading is off here as in the other constructors. The EntityConnection passed
            // in must carry metadata for the ReportingEntities container, because the container
            // name given to the base constructor is looked up in that metadata.
            this.ContextOptions.LazyLoadingEnabled = false;
        }
        #endregion
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ApplicationConnection> ApplicationConnections
        {
            get
            {
                // The check and assignment are not synchronised. The context itself is meant for
                // use by one thread at a time, and these cached sets follow the same rule.
                if ((_ApplicationConnections == null))
                {
                    // Each set is created on first access and then reused for the life of this
                    // context. The string must equal the entity set name in the model's container;
                    // a mismatch throws at first access, not at compile time.
                    _ApplicationConnections = base.CreateObjectSet<ApplicationConnection>("ApplicationConnections");
                }
                return _ApplicationConnections;
            }
        }
        private ObjectSet<ApplicationConnection> _ApplicationConnections;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ComponentsConnection> ComponentsConnections
        {
            get
            {
                if ((_ComponentsConnections == null))
                {
                    _ComponentsConnections = base.CreateObjectSet<ComponentsConnection>("ComponentsConnections");
                }
                return _ComponentsConnections;
            }
        }
        private ObjectSet<ComponentsConnection> _ComponentsConnections;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Device> Devices
        {
            get
            {
                if ((_Devices == null))
                {
                    _Devices = base.CreateObjectSet<Device>("Devices");
                }
                return _Devices;
            }
        }
        private ObjectSet<Device> _Devices;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Disconnection> Disconnections
        {
            get
            {
                if ((_Disconnections == null))
                {
                    _Disconnections = base.CreateObjectSet<Disconnection>("Disconnections");
                }
                return _Disconnections;
            }
        }
        private ObjectSet<Disconnection> _Disconnections;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Gateway> Gateways
        {
            get
            {
                if ((_Gateways == null))
                {
                    _Gateways = base.CreateObjectSet<Gateway>("Gateways");
                }
                return _Gateways;
            }
        }
        private ObjectSet<Gateway> _Gateways;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<GatewayTunnelledConnection> GatewayTunnelledConnections
        {
            get
            {
                if ((_GatewayTunnelledConnections == null))
                {
                    _GatewayTunnelledConnections = base.CreateObjectSet<GatewayTunnelledConnection>("GatewayTunnelledConnections");
                }
                return _GatewayTunnelledConnections;
            }
        }
        private ObjectSet<GatewayTunnelledConnection> _GatewayTunnelledConnections;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<GatewayType> GatewayTypes
        {
            get
            {
                if ((_GatewayTypes == null))
                {
                    _GatewayTypes = base.CreateObjectSet<GatewayType>("GatewayTypes");
                }
                return _GatewayTypes;
            }
        }
        private ObjectSet<GatewayType> _GatewayTypes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Group> Groups
        {
            get
            {
                if ((_Groups == null))
                {
                    _Groups = base.CreateObjectSet<Group>("Groups");
                }
                return _Groups;
            }
        }
        private ObjectSet<Group> _Groups;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Guest> Guests
        {
            get
            {
                if ((_Guests == null))
                {
                    _Guests = base.CreateObjectSet<Guest>("Guests");
                }
                return _Guests;
            }
        }
        private ObjectSet<Guest> _Guests;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<HostType> HostTypes
        {
            get
            {
                if ((_HostTypes == null))
                {
                    _HostTypes = base.CreateObjectSet<HostType>("HostTypes");
                }
                return _HostTypes;
            }
        }
        private ObjectSet<HostType> _HostTypes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<IdleConnection> IdleConnections
        {
            get
            {
                if ((_IdleConnections == null))
                {
                    _IdleConnections = base.CreateObjectSet<IdleConnection>("IdleConnections");
                }
                return _IdleConnections;
            }
        }
        private ObjectSet<IdleConnection> _IdleConnections;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Machine> Machines
        {
            get
            {
                if ((_Machines == null))
                {
                    _Machines = base.CreateObjectSet<Machine>("Machines");
                }
                return _Machines;
            }
        }
        private ObjectSet<Machine> _Machines;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MachineStateLog> MachineStateLogs
        {
            get
            {
                if ((_MachineStateLogs == null))
                {
                    _MachineStateLogs = base.CreateObjectSet<MachineStateLog>("MachineStateLogs");
                }
                return _MachineStateLogs;
            }
        }
        private ObjectSet<MachineStateLog> _MachineStateLogs;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MachineState> MachineStates
        {
            get
            {
                if ((_MachineStates == null))
                {
                    _MachineStates = base.CreateObjectSet<MachineState>("MachineStates");
                }
                return _MachineStates;
            }
        }
        private ObjectSet<MachineState> _MachineStates;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MachineType> MachineTypes
        {
            get
            {
                if ((_MachineTypes == null))
                {
                    _MachineTypes = base.CreateObjectSet<MachineType>("MachineTypes");
                }
                return _MachineTypes;
            }
        }
        private ObjectSet<MachineType> _MachineTypes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Member> Members
        {
            get
            {
                if ((_Members == null))
                {
                    _Members = base.CreateObjectSet<Member>("Members");
                }
                return _Members;
            }
        }
        private ObjectSet<Member> _Members;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MemoryHealth> MemoryHealths
        {
            get
            {
                if ((_MemoryHealths == null))
                {
                    _MemoryHealths = base.CreateObjectSet<MemoryHealth>("MemoryHealths");
                }
                return _MemoryHealths;
            }
        }
        private ObjectSet<MemoryHealth> _MemoryHealths;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Notification> Notifications
        {
            get
            {
                if ((_Notifications == null))
                {
                    _Notifications = base.CreateObjectSet<Notification>("Notifications");
                }
                return _Notifications;
            }
        }
        private ObjectSet<Notification> _Notifications;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ProcessorHealth> ProcessorHealths
        {
            get
            {
                if ((_ProcessorHealths == null))
                {
                    _ProcessorHealths = base.CreateObjectSet<ProcessorHealth>("ProcessorHealths");
                }
                return _ProcessorHealths;
            }
        }
        private ObjectSet<ProcessorHealth> _ProcessorHealths;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Protocol> Protocols
        {
            get
            {
                if ((_Protocols == null))
                {
                    _Protocols = base.CreateObjectSet<Protocol>("Protocols");
                }
                return _Protocols;
            }
        }
        private ObjectSet<Protocol> _Protocols;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PublishingAgentConnection> PublishingAgentConnections
        {
            get
            {
                if ((_PublishingAgentConnections == null))
                {
                    _PublishingAgentConnections = base.CreateObjectSet<PublishingAgentConnection>("PublishingAgentConnections");
                }
                return _PublishingAgentConnections;
            }
        }
        private ObjectSet<PublishingAgentConnection> _PublishingAgentConnections;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RDConnection> RDConnections
        {
            get
            {
                if ((_RDConnections == null))
                {
                    _RDConnections = base.CreateObjectSet<RDConnection>("RDConnections");
                }
                return _RDConnections;
            }
        }
        private ObjectSet<RDConnection> _RDConnections;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RDSession> RDSessions
        {
            get
            {
                if ((_RDSessions == null))
                {
                    _RDSessions = base.CreateObjectSet<RDSession>("RDSessions");
                }
                return _RDSessions;
            }
        }
        private ObjectSet<RDSession> _RDSessions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RemotePC> RemotePCs
        {
            get
            {
                if ((_RemotePCs == null))
                {
                    _RemotePCs = base.CreateObjectSet<RemotePC>("RemotePCs");
                }
                return _RemotePCs;
            }
        }
        private ObjectSet<RemotePC> _RemotePCs;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SessionType> SessionTypes
        {
            get
            {
                if ((_SessionTypes == null))
                {
                    _SessionTypes = base.CreateObjectSet<SessionType>("SessionTypes");
                }
                return _SessionTypes;
            }
        }
        private ObjectSet<SessionType> _SessionTypes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Site> Sites
        {
            get
            {
                if ((_Sites == null))
                {
                    _Sites = base.CreateObjectSet<Site>("Sites");
                }
                return _Sites;
            }
        }
        private ObjectSet<Site> _Sites;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<TerminalServer> TerminalServers
        {
            get
            {
                if ((_TerminalServers == null))
                {
                    _TerminalServers = base.CreateObjectSet<TerminalServer>("TerminalServers");
                }
                return _TerminalServers;
            }
        }
        private ObjectSet<TerminalServer> _TerminalServers;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<TimeZone> TimeZones
        {
            get
            {
                if ((_TimeZones == null))
                {
                    _TimeZones = base.CreateObjectSet<TimeZone>("TimeZones");
                }
                return _TimeZones;
            }
        }
        private ObjectSet<TimeZone> _TimeZones;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<User> Users
        {
            get
            {
                if ((_Users == null))
                {
                    _Users = base.CreateObjectSet<User>("Users");
                }
                return _Users;
            }
        }
        private ObjectSet<User> _Users;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DBUpgradeHistory> DBUpgradeHistories
        {
            get
            {
                if ((_DBUpgradeHistories == null))
                {
                    _DBUpgradeHistories = base.CreateObjectSet<DBUpgradeHistory>("DBUpgradeHistories");
                }
                return _DBUpgradeHistories;
            }
        }
        private ObjectSet<DBUpgradeHistory> _DBUpgradeHistories;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnrollmentServer> EnrollmentServers
        {
            get
            {
                if ((_EnrollmentServers == null))
                {
                    _EnrollmentServers = base.CreateObjectSet<EnrollmentServer>("EnrollmentServers");
                }
                return _EnrollmentServers;
            }
        }
        private ObjectSet<EnrollmentServer> _EnrollmentServers;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LogonDetail> LogonDetails
        {
            get
            {
                if ((_LogonDetails == null))
                {
                    _LogonDetails = base.CreateObjectSet<LogonDetail>("LogonDetails");
                }
                return _LogonDetails;
            }
        }
        private ObjectSet<LogonDetail> _LogonDetails;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DisconnectError> DisconnectErrors
        {
            get
            {
                if ((_DisconnectErrors == null))
                {
                    _DisconnectErrors = base.CreateObjectSet<DisconnectError>("DisconnectErrors");
                }
                return _DisconnectErrors;
            }
        }
        private ObjectSet<DisconnectError> _DisconnectErrors;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<UserProfileType> UserProfileTypes
        {
            get
            {
                if ((_UserProfileTypes == null))
                {
                    _UserProfileTypes = base.CreateObjectSet<UserProfileType>("UserProfileTypes");
                }
                return _UserProfileTypes;
            }
        }
        private ObjectSet<UserProfileType> _UserProfileTypes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SDEvaluator> SDEvaluators
        {
            get
            {
                if ((_SDEvaluators == null))
                {
                    _SDEvaluators = base.CreateObjectSet<SDEvaluator>("SDEvaluators");
                }
                return _SDEvaluators;
            }
        }
        private ObjectSet<SDEvaluator> _SDEvaluators;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SDBandwidthAvail> SDBandwidthAvails
        {
            get
            {
                if ((_SDBandwidthAvails == null))
                {
                    _SDBandwidthAvails = base.CreateObjectSet<SDBandwidthAvail>("SDBandwidthAvails");
                }
                return _SDBandwidthAvails;
            }
        }
        private ObjectSet<SDBandwidthAvail> _SDBandwidthAvails;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SDConnQuality> SDConnQualities
        {
            get
            {
                if ((_SDConnQualities == null))
                {
                    _SDConnQualities = base.CreateObjectSet<SDConnQuality>("SDConnQualities");
                }
                return _SDConnQualities;
            }
        }
        private ObjectSet<SDConnQuality> _SDConnQualities;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SDLatency> SDLatencies
        {
            get
            {
                if ((_SDLatencies == null))
                {
                    _SDLatencies = base.CreateObjectSet<SDLatency>("SDLatencies");
                }
                return _SDLatencies;
            }
        }
        private ObjectSet<SDLatency> _SDLatencies;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SDTransProtocol> SDTransProtocols
        {
            get
            {
                if ((_SDTransProtocols == null))
                {
                    _SDTransProtocols = base.CreateObjectSet<SDTransProtocol>("SDTransProtocols");
                }
                return _SDTransProtocols;
            }
        }
        private ObjectSet<SDTransProtocol> _SDTransProtocols;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<UserExperience> UserExperiences
        {
            get
            {
                if ((_UserExperiences == null))
                {
                    _UserExperiences = base.CreateObjectSet<UserExperience>("UserExperiences");
                }
                return _UserExperiences;
            }
        }
        private ObjectSet<UserExperience> _UserExperiences;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<HostPoolAction> HostPoolActions
        {
            get
            {
                if ((_HostPoolActions == null))
                {
                    _HostPoolActions = base.CreateObjectSet<HostPoolAction>("HostPoolActions");
                }
                return _HostPoolActions;
            }
        }
        private ObjectSet<HostPoolAction> _HostPoolActions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DiskReadHealth> DiskReadHealths
        {
            get
            {
                if ((_DiskReadHealths == null))
                {
                    _DiskReadHealths = base.CreateObjectSet<DiskReadHealth>("DiskReadHealths");
                }
                return _DiskReadHealths;
            }
        }
        private ObjectSet<DiskReadHealth> _DiskReadHealths;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DiskWriteHealth> DiskWriteHealths
        {
            get
            {
                if ((_DiskWriteHealths == null))
                {
                    _DiskWriteHealths = base.CreateObjectSet<DiskWriteHealth>("DiskWriteHealths");
                }
                return _DiskWriteHealths;
            }
        }
        private ObjectSet<DiskWriteHealth> _DiskWriteHealths;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Farm> Farms
        {
            get
            {
                if ((_Farms == null))
                {
                    _Farms = base.CreateObjectSet<Farm>("Farms");
                }
                return _Farms;
            }
        }
        private ObjectSet<Farm> _Farms;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<HostPool> HostPools
        {
            get
            {
                if ((_HostPools == null))
                {
                    _HostPools = base.CreateObjectSet<HostPool>("HostPools");
                }
                return _HostPools;
            }
        }
        private ObjectSet<HostPool> _HostPools;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VDIHost> VDIHosts
        {
            get
            {
                if ((_VDIHosts == null))
                {
                    _VDIHosts = base.CreateObjectSet<VDIHost>("VDIHosts");
                }
                return _VDIHosts;
            }
        }
        private ObjectSet<VDIHost> _VDIHosts;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DiskOptimization> DiskOptimizations
        {
            get
            {
                if ((_DiskOptimizations == null))
                {
                    _DiskOptimizations = base.CreateObjectSet<DiskOptimization>("DiskOptimizations");
                }
                return _DiskOptimizations;
            }
        }
        private ObjectSet<DiskOptimization> _DiskOptimizations;
        #endregion
        #region AddTo Methods
        /// <summary>
        /// Deprecated Method for adding a new object to the ApplicationConnections EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApplicationConnections(ApplicationConnection applicationConnection)
        {
            // AddObject only attaches the entity in the Added state; nothing is written until
            // SaveChanges is called on this context. The set name string must match the model's
            // entity set.
            base.AddObject("ApplicationConnections", applicationConnection);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ComponentsConnections EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToComponentsConnections(ComponentsConnection componentsConnection)
        {
            base.AddObject("ComponentsConnections", componentsConnection);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Devices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDevices(Device device)
        {
            base.AddObject("Devices", device);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Disconnections EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDisconnections(Disconnection disconnection)
        {
            base.AddObject("Disconnections", disconnection);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Gateways EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGateways(Gateway gateway)
        {
            base.AddObject("Gateways", gateway);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the GatewayTunnelledConnections EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGatewayTunnelledConnections(GatewayTunnelledConnection gatewayTunnelledConnection)
        {
            base.AddObject("GatewayTunnelledConnections", gatewayTunnelledConnection);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the GatewayTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGatewayTypes(GatewayType gatewayType)
        {
            base.AddObject("GatewayTypes", gatewayType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Groups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGroups(Group group)
        {
            base.AddObject("Groups", group);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Guests EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGuests(Guest guest)
        {
            base.AddObject("Guests", guest);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the HostTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHostTypes(HostType hostType)
        {
            base.AddObject("HostTypes", hostType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the IdleConnections EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToIdleConnections(IdleConnection idleConnection)
        {
            base.AddObject("IdleConnections", idleConnection);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Machines EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMachines(Machine machine)
        {
            base.AddObject("Machines", machine);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MachineStateLogs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMachineStateLogs(MachineStateLog machineStateLog)
        {
            base.AddObject("MachineStateLogs", machineStateLog);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MachineStates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMachineStates(MachineState machineState)
        {
            base.AddObject("MachineStates", machineState);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MachineTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMachineTypes(MachineType machineType)
        {
            base.AddObject("MachineTypes", machineType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Members EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMembers(Member member)
        {
            base.AddObject("Members", member);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MemoryHealths EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMemoryHealths(MemoryHealth memoryHealth)
        {
            base.AddObject("MemoryHealths", memoryHealth);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Notifications EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNotifications(Notification notification)
        {
            base.AddObject("Notifications", notification);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ProcessorHealths EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProcessorHealths(ProcessorHealth processorHealth)
        {
            base.AddObject("ProcessorHealths", processorHealth);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Protocols EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProtocols(Protocol protocol)
        {
            base.AddObject("Protocols", protocol);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the PublishingAgentConnections EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPublishingAgentConnections(PublishingAgentConnection publishingAgentConnection)
        {
            base.AddObject("PublishingAgentConnections", publishingAgentConnection);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the RDConnections EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRDConnections(RDConnection rDConnection)
        {
            base.AddObject("RDConnections", rDConnection);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the RDSessions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRDSessions(RDSession rDSession)
        {
            base.AddObject("RDSessions", rDSession);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the RemotePCs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRemotePCs(RemotePC remotePC)
        {
            base.AddObject("RemotePCs", remotePC);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SessionTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSessionTypes(SessionType sessionType)
        {
            base.AddObject("SessionTypes", sessionType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Sites EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSites(Site site)
        {
            base.AddObject("Sites", site);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the TerminalServers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTerminalServers(TerminalServer terminalServer)
        {
            base.AddObject("TerminalServers", terminalServer);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the TimeZones EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTimeZones(TimeZone timeZone)
        {
            base.AddObject("TimeZones", timeZone);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Users EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUsers(User user)
        {
            base.AddObject("Users", user);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the DBUpgradeHistories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDBUpgradeHistories(DBUpgradeHistory dBUpgradeHistory)
        {
            base.AddObject("DBUpgradeHistories", dBUpgradeHistory);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EnrollmentServers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnrollmentServers(EnrollmentServer enrollmentServer)
        {
            base.AddObject("EnrollmentServers", enrollmentServer);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the LogonDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLogonDetails(LogonDetail logonDetail)
        {
            base.AddObject("LogonDetails", logonDetail);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the DisconnectErrors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDisconnectErrors(DisconnectError disconnectError)
        {
            base.AddObject("DisconnectErrors", disconnectError);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the UserProfileTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserProfileTypes(UserProfileType userProfileType)
        {
            base.AddObject("UserProfileTypes", userProfileType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SDEvaluators EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSDEvaluators(SDEvaluator sDEvaluator)
        {
            base.AddObject("SDEvaluators", sDEvaluator);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SDBandwidthAvails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSDBandwidthAvails(SDBandwidthAvail sDBandwidthAvail)
        {
            base.AddObject("SDBandwidthAvails", sDBandwidthAvail);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SDConnQualities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSDConnQualities(SDConnQuality sDConnQuality)
        {
            base.AddObject("SDConnQualities", sDConnQuality);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SDLatencies EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSDLatencies(SDLatency sDLatency)
        {
            base.AddObject("SDLatencies", sDLatency);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SDTransProtocols EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSDTransProtocols(SDTransProtocol sDTransProtocol)
        {
            base.AddObject("SDTransProtocols", sDTransProtocol);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the UserExperiences EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserExperiences(UserExperience userExperience)
        {
            base.AddObject("UserExperiences", userExperience);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the HostPoolActions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHostPoolActions(HostPoolAction hostPoolAction)
        {
            base.AddObject("HostPoolActions", hostPoolAction);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the DiskReadHealths EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDiskReadHealths(DiskReadHealth diskReadHealth)
        {
            base.AddObject("DiskReadHealths", diskReadHealth);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the DiskWriteHealths EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDiskWriteHealths(DiskWriteHealth diskWriteHealth)
        {
            base.AddObject("DiskWriteHealths", diskWriteHealth);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Farms EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFarms(Farm farm)
        {
            base.AddObject("Farms", farm);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the HostPools EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHostPools(HostPool hostPool)
        {
            base.AddObject("HostPools", hostPool);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the VDIHosts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVDIHosts(VDIHost vDIHost)
        {
            base.AddObject("VDIHosts", vDIHost);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the DiskOptimizations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDiskOptimizations(DiskOptimization diskOptimization)
        {
            // Like the other AddTo methods, this names the set by string. Adding the same instance
            // twice, or one already tracked by another context, makes the context throw.
            base.AddObject("DiskOptimizations", diskOptimization);
        }
        #endregion
        #region Function Imports
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="databasename">No Metadata Documentation available.</param>
        public ObjectResult<Nullable<global::System.DateTime>> sp_LastDatabaseActivity(string databasename)
        {
            ObjectParameter databasenameParameter;
            // A null name is still sent as a parameter, typed as string with no value, so the
            // procedure receives NULL instead of missing an argument. This keeps the parameter
            // list complete for the function import.
            if ((databasename != null))
            {
                databasenameParameter = new ObjectParameter("Databasename", databasename);
            }
            else
            {
                databasenameParameter = new ObjectParameter("Databasename", typeof(string));
            }
            // The procedure runs when this call is made, not later. The returned ObjectResult is
            // read from the open data reader, so it can be enumerated only once; a second
            // enumeration throws. Copy it with ToList if it is needed twice. Consume or dispose it
            // before running another command on the same connection, unless the connection allows
            // multiple active result sets.
            return base.ExecuteFunction<Nullable<global::System.DateTime>>("sp_LastDatabaseActivity", databasenameParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        /// <param name="pubAppsOnly">No Metadata Documentation available.</param>
        public ObjectResult<sp_ApplicationUsage1_Result> sp_ApplicationUsage(Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to, Nullable<bool> pubAppsOnly)
        {
            ObjectParameter fromParameter;
            // A missing date becomes a typed DateTime parameter with no value, so the procedure
            // gets NULL. How a NULL bound is treated, such as an open-ended range or no rows, is
            // decided in the procedure and not here.
            if ((from.HasValue == true))
            {
                // The nullable date is passed boxed; HasValue was checked, so the database
                // receives the actual date.
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                // Passing the CLR type without a value gives a parameter that carries its type,
                // which the function import needs, while its value goes to the database as NULL.
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }

            ObjectParameter pubAppsOnlyParameter;
            // A null flag is passed as a typed bool parameter with no value, so the procedure sees
            // NULL rather than false. Callers wanting "all applications" versus "published only"
            // must pass an explicit value if the procedure does not treat NULL as one of them.
            if ((pubAppsOnly.HasValue == true))
            {
                pubAppsOnlyParameter = new ObjectParameter("PubAppsOnly", pubAppsOnly);
            }
            else
            {
                pubAppsOnlyParameter = new ObjectParameter("PubAppsOnly", typeof(bool));
            }
            // Parameter names "From", "To" and "PubAppsOnly" must match the function import
            // parameters in the model exactly. A renamed or reordered model parameter only shows
            // up as a runtime error, not at compile time. The result is a one-pass reader, as with
            // the other function imports.
            return base.ExecuteFunction<sp_ApplicationUsage1_Result>("sp_ApplicationUsage", fromParameter, toParameter, pubAppsOnlyParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="group">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        /// <param name="pubAppOnly">No Metadata Documentation available.</param>
        public ObjectResult<sp_ApplicationUsageByGroup1_Result> sp_ApplicationUsageByGroup(string group, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to, Nullable<bool> pubAppOnly)
        {
            ObjectParameter groupParameter;
            if ((group != null))
            {
                groupParameter = new ObjectParameter("Group", group);
            }
            else
            {
                groupParameter = new ObjectParameter("Group", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }

            ObjectParameter pubAppOnlyParameter;
            // This procedure's flag parameter is named "PubAppOnly", singular, unlike
            // "PubAppsOnly" in sp_ApplicationUsage. Each name has to match its own function
            // import, so the two cannot be harmonised in this file alone.
            if ((pubAppOnly.HasValue == true))
            {
                pubAppOnlyParameter = new ObjectParameter("PubAppOnly", pubAppOnly);
            }
            else
            {
                pubAppOnlyParameter = new ObjectParameter("PubAppOnly", typeof(bool));
            }
            // Four parameters are sent in the order group, from, to, flag. A null group is sent as
            // a typed NULL string, the same as for the dates.
            return base.ExecuteFunction<sp_ApplicationUsageByGroup1_Result>("sp_ApplicationUsageByGroup", groupParameter, fromParameter, toParameter, pubAppOnlyParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="username">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        /// <param name="pubAppOnly">No Metadata Documentation available.</param>
        public ObjectResult<sp_ApplicationUsageByUser1_Result> sp_ApplicationUsageByUser(string username, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to, Nullable<bool> pubAppOnly)
        {
            ObjectParameter usernameParameter;
            if ((username != null))
            {
                usernameParameter = new ObjectParameter("Username", username);
            }
            else
            {
                usernameParameter = new ObjectParameter("Username", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }

            ObjectParameter pubAppOnlyParameter;
            if ((pubAppOnly.HasValue == true))
            {
                pubAppOnlyParameter = new ObjectParameter("PubAppOnly", pubAppOnly);
            }
            else
            {
                pubAppOnlyParameter = new ObjectParameter("PubAppOnly", typeof(bool));
            }
            return base.ExecuteFunction<sp_ApplicationUsageByUser1_Result>("sp_ApplicationUsageByUser", usernameParameter, fromParameter, toParameter, pubAppOnlyParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_ClientOperatingSystemUsed1_Result> sp_ClientOperatingSystemUsed(Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Report over the given date range with no further filter. Both bounds may be NULL,
            // with the meaning left to the procedure.
            return base.ExecuteFunction<sp_ClientOperatingSystemUsed1_Result>("sp_ClientOperatingSystemUsed", fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="group">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_ClientOperatingSystemUsedByGroup1_Result> sp_ClientOperatingSystemUsedByGroup(string group, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter groupParameter;
            if ((group != null))
            {
                groupParameter = new ObjectParameter("Group", group);
            }
            else
            {
                groupParameter = new ObjectParameter("Group", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Group filter comes first, then the date range. The parameter order here must match
            // the model's function import.
            return base.ExecuteFunction<sp_ClientOperatingSystemUsedByGroup1_Result>("sp_ClientOperatingSystemUsedByGroup", groupParameter, fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="username">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_ClientOperatingSystemUsedByUser1_Result> sp_ClientOperatingSystemUsedByUser(string username, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter usernameParameter;
            if ((username != null))
            {
                usernameParameter = new ObjectParameter("Username", username);
            }
            else
            {
                usernameParameter = new ObjectParameter("Username", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Username filter comes first, then the date range. The result is a one-pass reader.
            return base.ExecuteFunction<sp_ClientOperatingSystemUsedByUser1_Result>("sp_ClientOperatingSystemUsedByUser", usernameParameter, fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="group">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_DetailedGroupSessionActivity1_Result> sp_DetailedGroupSessionActivity(string group, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter groupParameter;
            if ((group != null))
            {
                groupParameter = new ObjectParameter("Group", group);
            }
            else
            {
                groupParameter = new ObjectParameter("Group", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Result is read once from the procedure's reader. A null group reaches the procedure
            // as NULL.
            return base.ExecuteFunction<sp_DetailedGroupSessionActivity1_Result>("sp_DetailedGroupSessionActivity", groupParameter, fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="server">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_DetailedServerSessionActivity1_Result> sp_DetailedServerSessionActivity(string server, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter serverParameter;
            if ((server != null))
            {
                serverParameter = new ObjectParameter("Server", server);
            }
            else
            {
                serverParameter = new ObjectParameter("Server", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // A null server name reaches the procedure as NULL. The result is a one-pass reader.
            return base.ExecuteFunction<sp_DetailedServerSessionActivity1_Result>("sp_DetailedServerSessionActivity", serverParameter, fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="username">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_DetailedUserSessionActivity1_Result> sp_DetailedUserSessionActivity(string username, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter usernameParameter;
            if ((username != null))
            {
                usernameParameter = new ObjectParameter("Username", username);
            }
            else
            {
                usernameParameter = new ObjectParameter("Username", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // A null username reaches the procedure as NULL. The result is a one-pass reader.
            return base.ExecuteFunction<sp_DetailedUserSessionActivity1_Result>("sp_DetailedUserSessionActivity", usernameParameter, fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_DevicesUsed1_Result> sp_DevicesUsed(Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Date range only. Both bounds are optional and become NULL when missing.
            return base.ExecuteFunction<sp_DevicesUsed1_Result>("sp_DevicesUsed", fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="group">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_DevicesUsedByGroup1_Result> sp_DevicesUsedByGroup(string group, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter groupParameter;
            if ((group != null))
            {
                groupParameter = new ObjectParameter("Group", group);
            }
            else
            {
                groupParameter = new ObjectParameter("Group", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Group plus date range, with the same null handling as the other by-group reports.
            return base.ExecuteFunction<sp_DevicesUsedByGroup1_Result>("sp_DevicesUsedByGroup", groupParameter, fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="username">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_DevicesUsedByUsers1_Result> sp_DevicesUsedByUsers(string username, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter usernameParameter;
            if ((username != null))
            {
                usernameParameter = new ObjectParameter("Username", username);
            }
            else
            {
                usernameParameter = new ObjectParameter("Username", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // This procedure name is plural, "ByUsers", unlike the other by-user reports. It must
            // stay as written to match the function import.
            return base.ExecuteFunction<sp_DevicesUsedByUsers1_Result>("sp_DevicesUsedByUsers", usernameParameter, fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_GroupActivity1_Result> sp_GroupActivity(Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Date range only, returned through a one-pass reader.
            return base.ExecuteFunction<sp_GroupActivity1_Result>("sp_GroupActivity", fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="group">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_GroupSessionActivity1_Result> sp_GroupSessionActivity(string group, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter groupParameter;
            if ((group != null))
            {
                groupParameter = new ObjectParameter("Group", group);
            }
            else
            {
                groupParameter = new ObjectParameter("Group", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Group plus date range, returned through a one-pass reader.
            return base.ExecuteFunction<sp_GroupSessionActivity1_Result>("sp_GroupSessionActivity", groupParameter, fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="server">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_ServerHealth_CPU1_Result> sp_ServerHealth_CPU(string server, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter serverParameter;
            if ((server != null))
            {
                serverParameter = new ObjectParameter("Server", server);
            }
            else
            {
                serverParameter = new ObjectParameter("Server", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Server plus date range. A missing server or bound reaches the procedure as NULL.
            return base.ExecuteFunction<sp_ServerHealth_CPU1_Result>("sp_ServerHealth_CPU", serverParameter, fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="server">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_ServerHealth_Memory1_Result> sp_ServerHealth_Memory(string server, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter serverParameter;
            if ((server != null))
            {
                serverParameter = new ObjectParameter("Server", server);
            }
            else
            {
                serverParameter = new ObjectParameter("Server", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Server plus date range, with the same null handling as the CPU report.
            return base.ExecuteFunction<sp_ServerHealth_Memory1_Result>("sp_ServerHealth_Memory", serverParameter, fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="server">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_ServerInformation1_Result> sp_ServerInformation(string server, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter serverParameter;
            if ((server != null))
            {
                serverParameter = new ObjectParameter("Server", server);
            }
            else
            {
                serverParameter = new ObjectParameter("Server", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Server plus date range, returned through a one-pass reader.
            return base.ExecuteFunction<sp_ServerInformation1_Result>("sp_ServerInformation", serverParameter, fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="server">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_ServerSessionsActivity1_Result> sp_ServerSessionsActivity(string server, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter serverParameter;
            if ((server != null))
            {
                serverParameter = new ObjectParameter("Server", server);
            }
            else
            {
                serverParameter = new ObjectParameter("Server", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Server plus date range, returned through a one-pass reader.
            return base.ExecuteFunction<sp_ServerSessionsActivity1_Result>("sp_ServerSessionsActivity", serverParameter, fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_UserActivity1_Result> sp_UserActivity(Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Date range only, returned through a one-pass reader.
            return base.ExecuteFunction<sp_UserActivity1_Result>("sp_UserActivity", fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="username">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_UserSessionActivity1_Result> sp_UserSessionActivity(string username, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter usernameParameter;
            if ((username != null))
            {
                usernameParameter = new ObjectParameter("Username", username);
            }
            else
            {
                usernameParameter = new ObjectParameter("Username", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Username plus date range, returned through a one-pass reader.
            return base.ExecuteFunction<sp_UserSessionActivity1_Result>("sp_UserSessionActivity", usernameParameter, fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="timestamp">No Metadata Documentation available.</param>
        public int sp_CleanMemoryHP(Nullable<global::System.DateTime> timestamp)
        {
            ObjectParameter timestampParameter;
            // With no timestamp the procedure receives a NULL cutoff. What a NULL cutoff deletes
            // is decided by the procedure, so callers of these purge methods should always supply
            // a value unless that behaviour is known.
            if ((timestamp.HasValue == true))
            {
                timestampParameter = new ObjectParameter("Timestamp", timestamp);
            }
            else
            {
                timestampParameter = new ObjectParameter("Timestamp", typeof(global::System.DateTime));
            }
            // The non-generic ExecuteFunction returns the affected-row count reported by the
            // command, not a result set. If the procedure sets NOCOUNT on, that count is -1 no
            // matter how many rows were removed, so the value must not be relied on as a purge
            // total.
            return base.ExecuteFunction("sp_CleanMemoryHP", timestampParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="timestamp">No Metadata Documentation available.</param>
        public int sp_CleanProcessorHP(Nullable<global::System.DateTime> timestamp)
        {
            ObjectParameter timestampParameter;
            if ((timestamp.HasValue == true))
            {
                timestampParameter = new ObjectParameter("Timestamp", timestamp);
            }
            else
            {
                timestampParameter = new ObjectParameter("Timestamp", typeof(global::System.DateTime));
            }
            // Same purge pattern as sp_CleanMemoryHP. The return value is the command's reported
            // row count and may be -1.
            return base.ExecuteFunction("sp_CleanProcessorHP", timestampParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="timestamp">No Metadata Documentation available.</param>
        public int sp_CleanSessionsHP(Nullable<global::System.DateTime> timestamp)
        {
            ObjectParameter timestampParameter;
            if ((timestamp.HasValue == true))
            {
                timestampParameter = new ObjectParameter("Timestamp", timestamp);
            }
            else
            {
                timestampParameter = new ObjectParameter("Timestamp", typeof(global::System.DateTime));
            }
            // Same purge pattern. Only the procedure name differs, so the model's function import
            // for it must take a single "Timestamp" DateTime parameter.
            return base.ExecuteFunction("sp_CleanSessionsHP", timestampParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public ObjectResult<sp_ClientVersionUsed_Result> sp_ClientVersionUsed(Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // Date range only. Its result type has no "1" suffix, unlike most others, and must
            // match the complex type in the model.
            return base.ExecuteFunction<sp_ClientVersionUsed_Result>("sp_ClientVersionUsed", fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="timestamp">No Metadata Documentation available.</param>
        public int sp_CleanGatewayTunnelledConnectionsHP(Nullable<global::System.DateTime> timestamp)
        {
            ObjectParameter timestampParameter;
            if ((timestamp.HasValue == true))
            {
                timestampParameter = new ObjectParameter("Timestamp", timestamp);
            }
            else
            {
                timestampParameter = new ObjectParameter("Timestamp", typeof(global::System.DateTime));
            }
            // Purge of gateway tunnelled connection history up to the given timestamp. The count
            // follows the same rules as the other clean methods.
            return base.ExecuteFunction("sp_CleanGatewayTunnelledConnectionsHP", timestampParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="timestamp">No Metadata Documentation available.</param>
        public int sp_CleanMachineStateLogsHP(Nullable<global::System.DateTime> timestamp)
        {
            ObjectParameter timestampParameter;
            if ((timestamp.HasValue == true))
            {
                timestampParameter = new ObjectParameter("Timestamp", timestamp);
            }
            else
            {
                timestampParameter = new ObjectParameter("Timestamp", typeof(global::System.DateTime));
            }
            // Purge of machine state log history. The return value is the command's affected-row
            // count, not a row set.
            return base.ExecuteFunction("sp_CleanMachineStateLogsHP", timestampParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="timestamp">No Metadata Documentation available.</param>
        public int sp_CleanNotificationsHP(Nullable<global::System.DateTime> timestamp)
        {
            ObjectParameter timestampParameter;
            if ((timestamp.HasValue == true))
            {
                timestampParameter = new ObjectParameter("Timestamp", timestamp);
            }
            else
            {
                timestampParameter = new ObjectParameter("Timestamp", typeof(global::System.DateTime));
            }
            // Purge of notification history using the shared Timestamp parameter.
            return base.ExecuteFunction("sp_CleanNotificationsHP", timestampParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="timestamp">No Metadata Documentation available.</param>
        public int sp_CleanPublishingAgentConnectionsHP(Nullable<global::System.DateTime> timestamp)
        {
            ObjectParameter timestampParameter;
            if ((timestamp.HasValue == true))
            {
                timestampParameter = new ObjectParameter("Timestamp", timestamp);
            }
            else
            {
                timestampParameter = new ObjectParameter("Timestamp", typeof(global::System.DateTime));
            }
            // Purge of publishing agent connection history using the shared Timestamp parameter.
            return base.ExecuteFunction("sp_CleanPublishingAgentConnectionsHP", timestampParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="gateway">No Metadata Documentation available.</param>
        /// <param name="from">No Metadata Documentation available.</param>
        /// <param name="to">No Metadata Documentation available.</param>
        public int sp_GatewaySessions_count(string gateway, Nullable<global::System.DateTime> from, Nullable<global::System.DateTime> to)
        {
            ObjectParameter gatewayParameter;
            if ((gateway != null))
            {
                gatewayParameter = new ObjectParameter("Gateway", gateway);
            }
            else
            {
                gatewayParameter = new ObjectParameter("Gateway", typeof(string));
            }

            ObjectParameter fromParameter;
            if ((from.HasValue == true))
            {
                fromParameter = new ObjectParameter("From", from);
            }
            else
            {
                fromParameter = new ObjectParameter("From", typeof(global::System.DateTime));
            }

            ObjectParameter toParameter;
            if ((to.HasValue == true))
            {
                toParameter = new ObjectParameter("To", to);
            }
            else
            {
                toParameter = new ObjectParameter("To", typeof(global::System.DateTime));
            }
            // This uses the non-generic ExecuteFunction, so the int returned is the affected-row
            // count the command reports. It is not any value the procedure selects in a result
            // set.
            return base.ExecuteFunction("sp_GatewaySessions_count", gatewayParameter, fromParameter, toParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<sp_MachinesByType_Result> sp_MachinesByType()
        {
            // This import takes no parameters, so only the procedure name and result type tie it
            // to the model. It returns a one-pass reader like the other result-returning imports.
            return base.ExecuteFunction<sp_MachinesByType_Result>("sp_MachinesByType");
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="timestamp">No Metadata Documentation available.</param>
        public int sp_CleanLogonDetailsHP(Nullable<global::System.DateTime> timestamp)
        {
            ObjectParameter timestampParameter;
            if ((timestamp.HasValue == true))
            {
                timestampParameter = new ObjectParameter("Timestamp", timestamp);
            }
            else
            {
                timestampParameter = new ObjectParameter("Timestamp", typeof(global::System.DateTime));
            }
            // Purge of logon detail history using the shared Timestamp parameter.
            return base.ExecuteFunction("sp_CleanLogonDetailsHP", timestampParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="timestamp">No Metadata Documentation available.</param>
        public int sp_CleanUserExpHP(Nullable<global::System.DateTime> timestamp)
        {
            ObjectParameter timestampParameter;
            if ((timestamp.HasValue == true))
            {
                timestampParameter = new ObjectParameter("Timestamp", timestamp);
            }
            else
            {
                timestampParameter = new ObjectParameter("Timestamp", typeof(global::System.DateTime));
            }
            // Purge of user experience history using the shared Timestamp parameter.
            return base.ExecuteFunction("sp_CleanUserExpHP", timestampParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="timestamp">No Metadata Documentation available.</param>
        public int sp_CleanDiskReadHP(Nullable<global::System.DateTime> timestamp)
        {
            ObjectParameter timestampParameter;
            if ((timestamp.HasValue == true))
            {
                timestampParameter = new ObjectParameter("Timestamp", timestamp);
            }
            else
            {
                timestampParameter = new ObjectParameter("Timestamp", typeof(global::System.DateTime));
            }
            // Purge of disk read health history using the shared Timestamp parameter.
            return base.ExecuteFunction("sp_CleanDiskReadHP", timestampParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="timestamp">No Metadata Documentation available.</param>
        public int sp_CleanDiskWriteHP(Nullable<global::System.DateTime> timestamp)
        {
            ObjectParameter timestampParameter;
            if ((timestamp.HasValue == true))
            {
                timestampParameter = new ObjectParameter("Timestamp", timestamp);
            }
            else
            {
                timestampParameter = new ObjectParameter("Timestamp", typeof(global::System.DateTime));
            }
            // Purge of disk write health history using the shared Timestamp parameter.
            return base.ExecuteFunction("sp_CleanDiskWriteHP", timestampParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="id">No Metadata Documentation available.</param>
        /// <param name="data">No Metadata Documentation available.</param>
        public ObjectResult<string> DecryptProvData(string id, byte[] data)
        {
            ObjectParameter idParameter;
            // A null Id is sent as a typed NULL string. The Id passed here has to be the same one
            // given to EncryptProvData for the data to be readable, since both procedures receive
            // it.
            if ((id != null))
            {
                idParameter = new ObjectParameter("Id", id);
            }
            else
            {
                idParameter = new ObjectParameter("Id", typeof(string));
            }

            ObjectParameter dataParameter;
            // A null byte array is sent as a typed NULL varbinary parameter rather than left out.
            // Both parameters are therefore always present when the procedure is called.
            if ((data != null))
            {
                dataParameter = new ObjectParameter("Data", data);
            }
            else
            {
                dataParameter = new ObjectParameter("Data", typeof(byte[]));
            }
            // The procedure runs immediately and returns its string rows through a one-pass
            // reader. Take the first element, or copy the results, before the context issues
            // another command.
            return base.ExecuteFunction<string>("DecryptProvData", idParameter, dataParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="id">No Metadata Documentation available.</param>
        /// <param name="value">No Metadata Documentation available.</param>
        public ObjectResult<byte[]> EncryptProvData(string id, string value)
        {
            ObjectParameter idParameter;
            if ((id != null))
            {
                idParameter = new ObjectParameter("Id", id);
            }
            else
            {
                idParameter = new ObjectParameter("Id", typeof(string));
            }

            ObjectParameter valueParameter;
            // A null value is sent as a typed NULL string. Whether the procedure then returns a
            // NULL array or no row is decided in the database.
            if ((value != null))
            {
                valueParameter = new ObjectParameter("Value", value);
            }
            else
            {
                valueParameter = new ObjectParameter("Value", typeof(string));
            }
            // The encrypted value comes back as a one-pass sequence of byte arrays. Read it once
            // and store the array that is needed, because enumerating again throws.
            return base.ExecuteFunction<byte[]>("EncryptProvData", idParameter, valueParameter);
        }
		#endregion
    }

    #endregion
}
