/*
 * Maps a machine row of the ReportingModel conceptual model to an Entity Framework EntityObject,
 * so an ObjectContext can track, load and save it. Scalar properties keep their values in private
 * fields and wrap assignments in ReportPropertyChanging and ReportPropertyChanged, so the change
 * tracker and any PropertyChanging or PropertyChanged listeners see each change in that order.
 * Navigation properties hold no fields. Each asks the entity's RelationshipManager for the
 * reference or collection named by a relationship and a target role, so all state about related
 * entities lives in that manager. CreateMachine fills the key and the other non-nullable scalars
 * in one call and leaves the nullable ones unset.
 */
namespace ReportingHelpers
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable permits binary serialization of the fields. DataContract with IsReference makes
    /// the data contract serializer write each Machine once and refer back to it afterwards, which
    /// matters because graphs reached through the navigation properties may hold the same Machine
    /// more than once or form cycles. EdmEntityType binds the class to the Machine type in the
    /// ReportingModel namespace.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName = "ReportingModel", Name = "Machine")]
    public class Machine : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Machine object.
        /// </summary>
        /// <param name="uniqueMachine_ID">Initial value of the UniqueMachine_ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="operatingSystem">Initial value of the OperatingSystem property.</param>
        /// <param name="language">Initial value of the Language property.</param>
        /// <param name="timeZone_fk">Initial value of the TimeZone_fk property.</param>
        /// <param name="machineType_fk">Initial value of the MachineType_fk property.</param>
        /// <param name="site_fk">Initial value of the Site_fk property.</param>
        public static Machine CreateMachine(global::System.String uniqueMachine_ID, global::System.String name, global::System.String operatingSystem, global::System.String language, global::System.Int32 timeZone_fk, global::System.Int32 machineType_fk, global::System.Int32 site_fk)
        {
            // The parameterless constructor gives an entity attached to no context. The
            // assignments below go through the property setters rather than the fields, so each
            // one runs its null check and raises its change notifications.
            Machine machine = new Machine();
            // Example: CreateMachine("M-1", "host", "os", "en", 3, 5, 7) sets these seven
            // properties, and TuxMachine_ID, DeletedOn and HostPool_fk stay null. A null for any
            // of the four string arguments makes SetValidValue throw a constraint exception, so no
            // half-built Machine is returned.
            machine.UniqueMachine_ID = uniqueMachine_ID;
            machine.Name = name;
            machine.OperatingSystem = operatingSystem;
            machine.Language = language;
            machine.TimeZone_fk = timeZone_fk;
            machine.MachineType_fk = machineType_fk;
            machine.Site_fk = site_fk;
            // The result is not attached to or added to any context, so the caller must add it
            // before a save will insert it.
            return machine;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Holds the entity key. It is null until assigned, and the setter refuses null from then
        /// on.
        /// </summary>
        private global::System.String _UniqueMachine_ID;
        /// <summary>
        /// EntityKeyProperty=true makes this string the identity the framework uses for the
        /// machine. IsNullable=false agrees with the false flag the setter passes to SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UniqueMachine_ID {
            get {
                return _UniqueMachine_ID;
            }
            set {
                // Only this setter compares first: assigning an equal string (ordinal, so "A" and
                // "a" differ) does nothing and raises no notifications. Every other scalar setter
                // in this class reports even when the value is unchanged.
                if (_UniqueMachine_ID != value) {
                    // Changing is reported before the field is written so the tracker can read the
                    // old value, and Changed is reported afterwards for the new one. Swapping the
                    // order would give the tracker the new value as the original.
                    ReportPropertyChanging("UniqueMachine_ID");
                    // With the flag false, SetValidValue throws on null and otherwise returns the
                    // string unchanged.
                    _UniqueMachine_ID = StructuralObject.SetValidValue(value, false, "UniqueMachine_ID");
                    ReportPropertyChanged("UniqueMachine_ID");
                }
            }
        }
    
        /// <summary>
        /// Optional integer. CreateMachine does not set it, so a new machine carries null here
        /// until a value is assigned.
        /// </summary>
        private Nullable<global::System.Int32> _TuxMachine_ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TuxMachine_ID {
            get {
                return _TuxMachine_ID;
            }
            set {
                // There is no equality check, so assigning the current value still raises both
                // notifications, and PropertyChanged listeners will see it.
                ReportPropertyChanging("TuxMachine_ID");
                // The nullable-int overload of SetValidValue accepts null and returns the value as
                // given.
                _TuxMachine_ID = StructuralObject.SetValidValue(value, "TuxMachine_ID");
                ReportPropertyChanged("TuxMachine_ID");
            }
        }
    
        /// <summary>
        /// Required name. The false flag in the setter rejects null, but an empty string passes,
        /// because only null is tested.
        /// </summary>
        private global::System.String _Name;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                // This fails before the field changes, so after a rejected null the old name
                // remains, although ReportPropertyChanging has already run.
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
            }
        }
    
        /// <summary>
        /// Inside this class the simple name OperatingSystem resolves to this string property, so
        /// code here that needs the System.OperatingSystem type must qualify it.
        /// </summary>
        private global::System.String _OperatingSystem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OperatingSystem {
            get {
                return _OperatingSystem;
            }
            set {
                ReportPropertyChanging("OperatingSystem");
                // Null throws, as with Name. The value's content or format is not checked.
                _OperatingSystem = StructuralObject.SetValidValue(value, false, "OperatingSystem");
                ReportPropertyChanged("OperatingSystem");
            }
        }
    
        /// <summary>
        /// Required string stored as given. Null is rejected, and any non-null text, including an
        /// empty string, is kept.
        /// </summary>
        private global::System.String _Language;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Language {
            get {
                return _Language;
            }
            set {
                ReportPropertyChanging("Language");
                _Language = StructuralObject.SetValidValue(value, false, "Language");
                ReportPropertyChanged("Language");
            }
        }
    
        /// <summary>
        /// Non-nullable int, so a Machine made with the parameterless constructor holds 0 here
        /// until it is set. The integer overload of SetValidValue passes any value through without
        /// a range check.
        /// </summary>
        private global::System.Int32 _TimeZone_fk;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TimeZone_fk {
            get {
                return _TimeZone_fk;
            }
            set {
                ReportPropertyChanging("TimeZone_fk");
                _TimeZone_fk = StructuralObject.SetValidValue(value, "TimeZone_fk");
                ReportPropertyChanged("TimeZone_fk");
            }
        }
    
        /// <summary>
        /// Defaults to 0 like TimeZone_fk. This setter does not check whether the number matches an
        /// existing row.
        /// </summary>
        private global::System.Int32 _MachineType_fk;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MachineType_fk {
            get {
                return _MachineType_fk;
            }
            set {
                ReportPropertyChanging("MachineType_fk");
                // The MachineType navigation property below is a separate member, and nothing in
                // this class copies one into the other.
                _MachineType_fk = StructuralObject.SetValidValue(value, "MachineType_fk");
                ReportPropertyChanged("MachineType_fk");
            }
        }
    
        /// <summary>
        /// Also 0 by default. CreateMachine is the only shown path that guarantees a caller-chosen
        /// value here.
        /// </summary>
        private global::System.Int32 _Site_fk;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Site_fk {
            get {
                return _Site_fk;
            }
            set {
                ReportPropertyChanging("Site_fk");
                _Site_fk = StructuralObject.SetValidValue(value, "Site_fk");
                ReportPropertyChanged("Site_fk");
            }
        }
    
        /// <summary>
        /// Nullable timestamp, null on every machine built by CreateMachine. The setter stores the
        /// value without converting its kind or time zone.
        /// </summary>
        private Nullable<global::System.DateTime> _DeletedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeletedOn {
            get {
                return _DeletedOn;
            }
            set {
                ReportPropertyChanging("DeletedOn");
                // Clearing it means assigning null, which this overload accepts.
                _DeletedOn = StructuralObject.SetValidValue(value, "DeletedOn");
                ReportPropertyChanged("DeletedOn");
            }
        }
    
        /// <summary>
        /// This is the only string property that may be null, and unlike the integer _fk properties
        /// it holds a string.
        /// </summary>
        private global::System.String _HostPool_fk;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HostPool_fk {
            get {
                return _HostPool_fk;
            }
            set {
                ReportPropertyChanging("HostPool_fk");
                // The true flag lets null through, which matches IsNullable=true in the attribute.
                _HostPool_fk = StructuralObject.SetValidValue(value, true, "HostPool_fk");
                ReportPropertyChanged("HostPool_fk");
            }
        }

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore stop the XML and SOAP serializers from walking into related
        /// entities, while DataMember still lets the data contract serializer include them.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_ComponentsConnections_Machines", "ComponentsConnection")]
        public EntityCollection<ComponentsConnection> ComponentsConnections
        {
            get
            {
                // GetRelatedCollection returns the collection the manager keeps for this
                // relationship end and creates an empty one on the first request, so later calls
                // return the same instance. The first string is the model namespace plus the
                // association name and must match the attribute above. A wrong name fails only at
                // run time, when the getter is used.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ComponentsConnection>("ReportingModel.FK_ComponentsConnections_Machines", "ComponentsConnection");
            }
            set
            {
                // The setter does not copy items. It hands the supplied collection to
                // InitializeRelatedCollection, which the framework accepts for a collection
                // created with the default constructor and not yet initialized, the kind a
                // deserializer builds. Null is skipped and leaves the current collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ComponentsConnection>("ReportingModel.FK_ComponentsConnections_Machines", "ComponentsConnection", value);
                }
            }
        }
    
        /// <summary>
        /// Reference-style navigation. Reading returns the Value of the EntityReference for
        /// FK_Machines_Gateways, which is null when no gateway is present for this machine in
        /// memory.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_Gateways", "Gateway")]
        public Gateway Gateway
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gateway>("ReportingModel.FK_Machines_Gateways", "Gateway").Value;
            }
            // Writing sets that Value directly, so assigning null clears the relationship instead
            // of being ignored.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gateway>("ReportingModel.FK_Machines_Gateways", "Gateway").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can use members such as Load or IsLoaded.
        /// Browsable(false) hides it from design-time property grids. Gateway and GatewayReference
        /// pass identical arguments to the manager, so both see one shared state.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Gateway> GatewayReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gateway>("ReportingModel.FK_Machines_Gateways", "Gateway");
            }
            set
            {
                // Unlike Gateway's setter, this ignores null. A non-null reference is installed
                // through InitializeRelatedReference, which is how a data contract deserializer
                // restores the relationship through this DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Gateway>("ReportingModel.FK_Machines_Gateways", "Gateway", value);
                }
            }
        }
    
        /// <summary>
        /// Works like Gateway, for the FK_Machines_Guests relationship and its Guest role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_Guests", "Guest")]
        public Guest Guest
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Guest>("ReportingModel.FK_Machines_Guests", "Guest").Value;
            }
            // Setting null drops any guest link the tracker holds for this machine.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Guest>("ReportingModel.FK_Machines_Guests", "Guest").Value = value;
            }
        }
        /// <summary>
        /// The raw reference behind Guest, shared with it through the same relationship and role
        /// strings.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Guest> GuestReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Guest>("ReportingModel.FK_Machines_Guests", "Guest");
            }
            set
            {
                // Null is skipped here, so GuestReference = null leaves the current guest link as
                // it was.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Guest>("ReportingModel.FK_Machines_Guests", "Guest", value);
                }
            }
        }
    
        /// <summary>
        /// This navigation and the MachineType_fk scalar are separate members, and none of the
        /// shown code updates one when the other changes.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_MachineType", "MachineType")]
        public MachineType MachineType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineType>("ReportingModel.FK_Machines_MachineType", "MachineType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineType>("ReportingModel.FK_Machines_MachineType", "MachineType").Value = value;
            }
        }
        /// <summary>
        /// Use this reference to load or inspect the related type explicitly. The MachineType
        /// getter only returns whatever Value already holds.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MachineType> MachineTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineType>("ReportingModel.FK_Machines_MachineType", "MachineType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MachineType>("ReportingModel.FK_Machines_MachineType", "MachineType", value);
                }
            }
        }
    
        /// <summary>
        /// Optional link to a RemotePC. It reads null when none is present.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_RemotePC", "RemotePC")]
        public RemotePC RemotePC
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RemotePC>("ReportingModel.FK_Machines_RemotePC", "RemotePC").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RemotePC>("ReportingModel.FK_Machines_RemotePC", "RemotePC").Value = value;
            }
        }
        /// <summary>
        /// Shares its RelatedEnd with RemotePC, so a Load through this reference fills what
        /// RemotePC then returns.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RemotePC> RemotePCReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RemotePC>("ReportingModel.FK_Machines_RemotePC", "RemotePC");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RemotePC>("ReportingModel.FK_Machines_RemotePC", "RemotePC", value);
                }
            }
        }
    
        /// <summary>
        /// Like MachineType, this navigation lives beside a separate Site_fk scalar.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_Sites", "Site")]
        public Site Site
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Site>("ReportingModel.FK_Machines_Sites", "Site").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Site>("ReportingModel.FK_Machines_Sites", "Site").Value = value;
            }
        }
        /// <summary>
        /// Null assignments are ignored, as in every other reference setter here. To detach a site,
        /// set Site to null instead.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Site> SiteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Site>("ReportingModel.FK_Machines_Sites", "Site");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Site>("ReportingModel.FK_Machines_Sites", "Site", value);
                }
            }
        }
    
        /// <summary>
        /// Follows the same Value-based pattern for the FK_Machines_TerminalServers relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_TerminalServers", "TerminalServer")]
        public TerminalServer TerminalServer
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TerminalServer>("ReportingModel.FK_Machines_TerminalServers", "TerminalServer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TerminalServer>("ReportingModel.FK_Machines_TerminalServers", "TerminalServer").Value = value;
            }
        }
        /// <summary>
        /// The raw reference behind TerminalServer, hidden from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TerminalServer> TerminalServerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TerminalServer>("ReportingModel.FK_Machines_TerminalServers", "TerminalServer");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TerminalServer>("ReportingModel.FK_Machines_TerminalServers", "TerminalServer", value);
                }
            }
        }
    
        /// <summary>
        /// Navigation counterpart to the TimeZone_fk scalar. The two are kept as separate members.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_TimeZones", "TimeZone")]
        public TimeZone TimeZone
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TimeZone>("ReportingModel.FK_Machines_TimeZones", "TimeZone").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TimeZone>("ReportingModel.FK_Machines_TimeZones", "TimeZone").Value = value;
            }
        }
        /// <summary>
        /// Reading this never returns null, because GetRelatedReference creates the RelatedEnd if
        /// it is missing. Its Value may still be null.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TimeZone> TimeZoneReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TimeZone>("ReportingModel.FK_Machines_TimeZones", "TimeZone");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TimeZone>("ReportingModel.FK_Machines_TimeZones", "TimeZone", value);
                }
            }
        }
    
        /// <summary>
        /// One-to-many side: the state logs that point at this machine. The collection holds only
        /// entities currently loaded or attached in memory.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_MachineStateLogs_Machines", "MachineStateLog")]
        public EntityCollection<MachineStateLog> MachineStateLogs
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MachineStateLog>("ReportingModel.FK_MachineStateLogs_Machines", "MachineStateLog");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MachineStateLog>("ReportingModel.FK_MachineStateLogs_Machines", "MachineStateLog", value);
                }
            }
        }
    
        /// <summary>
        /// Memory health rows for this machine, in the same shape as MachineStateLogs.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_MemoryHealth_Machines", "MemoryHealth")]
        public EntityCollection<MemoryHealth> MemoryHealths
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MemoryHealth>("ReportingModel.FK_MemoryHealth_Machines", "MemoryHealth");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MemoryHealth>("ReportingModel.FK_MemoryHealth_Machines", "MemoryHealth", value);
                }
            }
        }
    
        /// <summary>
        /// Processor health rows. Reading the property twice returns the same EntityCollection
        /// instance from the manager.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_ProcessorHealth_Machines", "ProcessorHealth")]
        public EntityCollection<ProcessorHealth> ProcessorHealths
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProcessorHealth>("ReportingModel.FK_ProcessorHealth_Machines", "ProcessorHealth");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProcessorHealth>("ReportingModel.FK_ProcessorHealth_Machines", "ProcessorHealth", value);
                }
            }
        }
    
        /// <summary>
        /// Publishing agent connections of this machine, under the
        /// FK_PublishingAgentConnections_Machines relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_PublishingAgentConnections_Machines", "PublishingAgentConnection")]
        public EntityCollection<PublishingAgentConnection> PublishingAgentConnections
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PublishingAgentConnection>("ReportingModel.FK_PublishingAgentConnections_Machines", "PublishingAgentConnection");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PublishingAgentConnection>("ReportingModel.FK_PublishingAgentConnections_Machines", "PublishingAgentConnection", value);
                }
            }
        }
    
        /// <summary>
        /// Sessions related through FK_RDSessions_Machines. Adding to this collection changes the
        /// relationship for the tracker, not a copy.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_RDSessions_Machines", "RDSession")]
        public EntityCollection<RDSession> RDSessions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RDSession>("ReportingModel.FK_RDSessions_Machines", "RDSession");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RDSession>("ReportingModel.FK_RDSessions_Machines", "RDSession", value);
                }
            }
        }
    
        /// <summary>
        /// Single reference for the FK_Machines_EnrollmentServers relationship. Assigning through
        /// this property, null included, replaces the current link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_EnrollmentServers", "EnrollmentServer")]
        public EnrollmentServer EnrollmentServer
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnrollmentServer>("ReportingModel.FK_Machines_EnrollmentServers", "EnrollmentServer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnrollmentServer>("ReportingModel.FK_Machines_EnrollmentServers", "EnrollmentServer").Value = value;
            }
        }
        /// <summary>
        /// Raw reference for EnrollmentServer, shared with it through the same relationship and
        /// role names.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnrollmentServer> EnrollmentServerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnrollmentServer>("ReportingModel.FK_Machines_EnrollmentServers", "EnrollmentServer");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnrollmentServer>("ReportingModel.FK_Machines_EnrollmentServers", "EnrollmentServer", value);
                }
            }
        }
    
        /// <summary>
        /// Host pool actions that refer to this machine. This is distinct from the single HostPool
        /// reference further down.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_HostPoolActions_Machines", "HostPoolAction")]
        public EntityCollection<HostPoolAction> HostPoolActions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostPoolAction>("ReportingModel.FK_HostPoolActions_Machines", "HostPoolAction");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostPoolAction>("ReportingModel.FK_HostPoolActions_Machines", "HostPoolAction", value);
                }
            }
        }
    
        /// <summary>
        /// Disk read health rows, reached through FK_DiskReadHealth_Machines.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_DiskReadHealth_Machines", "DiskReadHealth")]
        public EntityCollection<DiskReadHealth> DiskReadHealths
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DiskReadHealth>("ReportingModel.FK_DiskReadHealth_Machines", "DiskReadHealth");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DiskReadHealth>("ReportingModel.FK_DiskReadHealth_Machines", "DiskReadHealth", value);
                }
            }
        }
    
        /// <summary>
        /// Disk write health rows. This mirrors DiskReadHealths on its own relationship, so the two
        /// collections never share items through this class.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_DiskWriteHealth_Machines", "DiskWriteHealth")]
        public EntityCollection<DiskWriteHealth> DiskWriteHealths
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DiskWriteHealth>("ReportingModel.FK_DiskWriteHealth_Machines", "DiskWriteHealth");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DiskWriteHealth>("ReportingModel.FK_DiskWriteHealth_Machines", "DiskWriteHealth", value);
                }
            }
        }
    
        /// <summary>
        /// Navigation counterpart to the string-typed, nullable HostPool_fk. This class does not
        /// synchronize the two.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_HostPools", "HostPool")]
        public HostPool HostPool
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostPool>("ReportingModel.FK_Machines_HostPools", "HostPool").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostPool>("ReportingModel.FK_Machines_HostPools", "HostPool").Value = value;
            }
        }
        /// <summary>
        /// Lets callers load the host pool or test IsLoaded without going through the Value-based
        /// HostPool getter.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<HostPool> HostPoolReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostPool>("ReportingModel.FK_Machines_HostPools", "HostPool");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostPool>("ReportingModel.FK_Machines_HostPools", "HostPool", value);
                }
            }
        }
    
        /// <summary>
        /// Reference to a VDIHost for this machine, null when none is present in memory.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_VDIHosts", "VDIHost")]
        public VDIHost VDIHost
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VDIHost>("ReportingModel.FK_Machines_VDIHosts", "VDIHost").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VDIHost>("ReportingModel.FK_Machines_VDIHosts", "VDIHost").Value = value;
            }
        }
        /// <summary>
        /// Null assignments are ignored. The last reference-backed navigation of the class follows
        /// the same pattern as the rest.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VDIHost> VDIHostReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VDIHost>("ReportingModel.FK_Machines_VDIHosts", "VDIHost");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VDIHost>("ReportingModel.FK_Machines_VDIHosts", "VDIHost", value);
                }
            }
        }

        #endregion

    }
}
