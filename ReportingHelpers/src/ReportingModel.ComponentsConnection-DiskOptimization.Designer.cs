namespace ReportingHelpers {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for ReportingModel.ComponentsConnection in the schema.
    /// </summary>
    /// <KeyProperties>
    /// CCID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="ComponentsConnection")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ComponentsConnection : EntityObject {
        /// <summary>
        /// Create a new ComponentsConnection object.
        /// </summary>
        /// <param name="cCID">Initial value of the CCID property.</param>
        /// <param name="pA_fk">Initial value of the PA_fk property.</param>
        /// <param name="connectedMachine_fk">Initial value of the ConnectedMachine_fk property.</param>
        /// <param name="started">Initial value of the Started property.</param>
        /// <param name="ended">Initial value of the Ended property.</param>
        public static ComponentsConnection CreateComponentsConnection(global::System.Int32 cCID, global::System.Int32 pA_fk, global::System.String connectedMachine_fk, global::System.DateTime started, global::System.DateTime ended) {
            ComponentsConnection componentsConnection = new ComponentsConnection();
            componentsConnection.CCID = cCID;
            componentsConnection.PA_fk = pA_fk;
            componentsConnection.ConnectedMachine_fk = connectedMachine_fk;
            componentsConnection.Started = started;
            componentsConnection.Ended = ended;
            return componentsConnection;
        }
        /// <summary>
        /// There are no comments for CCID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CCID {
            get {
                return _CCID;
            }
            set {
                if (_CCID != value) {
                    this.ReportPropertyChanging("CCID");
                    _CCID = StructuralObject.SetValidValue(value, "CCID");
                    this.ReportPropertyChanged("CCID");
                }
            }
        }
        private global::System.Int32 _CCID;
        
        /// <summary>
        /// There are no comments for PA_fk in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PA_fk {
            get {
                return _PA_fk;
            }
            set {
                this.ReportPropertyChanging("PA_fk");
                _PA_fk = StructuralObject.SetValidValue(value, "PA_fk");
                this.ReportPropertyChanged("PA_fk");
            }
        }
        private global::System.Int32 _PA_fk;
        
        /// <summary>
        /// There are no comments for ConnectedMachine_fk in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ConnectedMachine_fk {
            get {
                return _ConnectedMachine_fk;
            }
            set {
                this.ReportPropertyChanging("ConnectedMachine_fk");
                _ConnectedMachine_fk = StructuralObject.SetValidValue(value, false, "ConnectedMachine_fk");
                this.ReportPropertyChanged("ConnectedMachine_fk");
            }
        }
        private global::System.String _ConnectedMachine_fk;
        
        /// <summary>
        /// There are no comments for Started in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Started {
            get {
                return _Started;
            }
            set {
                this.ReportPropertyChanging("Started");
                _Started = StructuralObject.SetValidValue(value, "Started");
                this.ReportPropertyChanged("Started");
            }
        }
        private global::System.DateTime _Started;
        
        /// <summary>
        /// There are no comments for Ended in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Ended {
            get {
                return _Ended;
            }
            set {
                this.ReportPropertyChanging("Ended");
                _Ended = StructuralObject.SetValidValue(value, "Ended");
                this.ReportPropertyChanged("Ended");
            }
        }
        private global::System.DateTime _Ended;

        
        /// <summary>
        /// There are no comments for Machine in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_ComponentsConnections_Machines", "Machine")]
        public Machine Machine {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_ComponentsConnections_Machines", "Machine").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_ComponentsConnections_Machines", "Machine").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for Machine in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Machine> MachineReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_ComponentsConnections_Machines", "Machine");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_ComponentsConnections_Machines", "Machine", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for PublishingAgentConnection in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_ComponentsConnections_PublishingAgentConnections", "PublishingAgentConnection")]
        public PublishingAgentConnection PublishingAgentConnection {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PublishingAgentConnection>("ReportingModel.FK_ComponentsConnections_PublishingAgentConnections", "PublishingAgentConnection").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PublishingAgentConnection>("ReportingModel.FK_ComponentsConnections_PublishingAgentConnections", "PublishingAgentConnection").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for PublishingAgentConnection in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PublishingAgentConnection> PublishingAgentConnectionReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PublishingAgentConnection>("ReportingModel.FK_ComponentsConnections_PublishingAgentConnections", "PublishingAgentConnection");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PublishingAgentConnection>("ReportingModel.FK_ComponentsConnections_PublishingAgentConnections", "PublishingAgentConnection", value);
                }
            }
        }
    }
    
    /// <summary>
    /// There are no comments for ReportingModel.DBUpgradeHistory in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// DBVersion
    /// Timestamp
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="DBUpgradeHistory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DBUpgradeHistory : EntityObject {
        /// <summary>
        /// Create a new DBUpgradeHistory object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="dBVersion">Initial value of the DBVersion property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        public static DBUpgradeHistory CreateDBUpgradeHistory(global::System.Int32 id, global::System.Int32 dBVersion, global::System.DateTime timestamp) {
            DBUpgradeHistory dBUpgradeHistory = new DBUpgradeHistory();
            dBUpgradeHistory.ID = id;
            dBUpgradeHistory.DBVersion = dBVersion;
            dBUpgradeHistory.Timestamp = timestamp;
            return dBUpgradeHistory;
        }
        /// <summary>
        /// There are no comments for ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        
        /// <summary>
        /// There are no comments for DBVersion in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DBVersion {
            get {
                return _DBVersion;
            }
            set {
                if (_DBVersion != value) {
                    this.ReportPropertyChanging("DBVersion");
                    _DBVersion = StructuralObject.SetValidValue(value, "DBVersion");
                    this.ReportPropertyChanged("DBVersion");
                }
            }
        }
        private global::System.Int32 _DBVersion;
        
        /// <summary>
        /// There are no comments for Timestamp in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Timestamp {
            get {
                return _Timestamp;
            }
            set {
                if (_Timestamp != value) {
                    this.ReportPropertyChanging("Timestamp");
                    _Timestamp = StructuralObject.SetValidValue(value, "Timestamp");
                    this.ReportPropertyChanged("Timestamp");
                }
            }
        }
        private global::System.DateTime _Timestamp;
    }
    
    /// <summary>
    /// There are no comments for ReportingModel.Device in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Hardware_ID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="Device")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Device : EntityObject {
        /// <summary>
        /// Create a new Device object.
        /// </summary>
        /// <param name="hardware_ID">Initial value of the Hardware_ID property.</param>
        public static Device CreateDevice(global::System.String hardware_ID) {
            Device device = new Device();
            device.Hardware_ID = hardware_ID;
            return device;
        }
        /// <summary>
        /// There are no comments for Hardware_ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Hardware_ID {
            get {
                return _Hardware_ID;
            }
            set {
                if (_Hardware_ID != value) {
                    this.ReportPropertyChanging("Hardware_ID");
                    _Hardware_ID = StructuralObject.SetValidValue(value, false, "Hardware_ID");
                    this.ReportPropertyChanged("Hardware_ID");
                }
            }
        }
        private global::System.String _Hardware_ID;
        
        /// <summary>
        /// There are no comments for IPAddress in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IPAddress {
            get {
                return _IPAddress;
            }
            set {
                this.ReportPropertyChanging("IPAddress");
                _IPAddress = StructuralObject.SetValidValue(value, true, "IPAddress");
                this.ReportPropertyChanged("IPAddress");
            }
        }
        private global::System.String _IPAddress;
        
        /// <summary>
        /// There are no comments for Hostname in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Hostname {
            get {
                return _Hostname;
            }
            set {
                this.ReportPropertyChanging("Hostname");
                _Hostname = StructuralObject.SetValidValue(value, true, "Hostname");
                this.ReportPropertyChanged("Hostname");
            }
        }
        private global::System.String _Hostname;
        
        /// <summary>
        /// There are no comments for VersionInfo in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VersionInfo {
            get {
                return _VersionInfo;
            }
            set {
                this.ReportPropertyChanging("VersionInfo");
                _VersionInfo = StructuralObject.SetValidValue(value, true, "VersionInfo");
                this.ReportPropertyChanged("VersionInfo");
            }
        }
        private global::System.String _VersionInfo;
        
        /// <summary>
        /// There are no comments for Vendor in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Vendor {
            get {
                return _Vendor;
            }
            set {
                this.ReportPropertyChanging("Vendor");
                _Vendor = StructuralObject.SetValidValue(value, true, "Vendor");
                this.ReportPropertyChanged("Vendor");
            }
        }
        private global::System.String _Vendor;
        
        /// <summary>
        /// There are no comments for Model in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Model {
            get {
                return _Model;
            }
            set {
                this.ReportPropertyChanging("Model");
                _Model = StructuralObject.SetValidValue(value, true, "Model");
                this.ReportPropertyChanged("Model");
            }
        }
        private global::System.String _Model;
        
        /// <summary>
        /// There are no comments for OperatingSystem in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OperatingSystem {
            get {
                return _OperatingSystem;
            }
            set {
                this.ReportPropertyChanging("OperatingSystem");
                _OperatingSystem = StructuralObject.SetValidValue(value, true, "OperatingSystem");
                this.ReportPropertyChanged("OperatingSystem");
            }
        }
        private global::System.String _OperatingSystem;

        /// <summary>
        /// There are no comments for RDConnections in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_RDConnections_Devices", "RDConnection")]
        public EntityCollection<RDConnection> RDConnections {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RDConnection>("ReportingModel.FK_RDConnections_Devices", "RDConnection");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RDConnection>("ReportingModel.FK_RDConnections_Devices", "RDConnection", value);
                }
            }
        }
    }
    
    /// <summary>
    /// There are no comments for ReportingModel.DisconnectError in the schema.
    /// </summary>
    /// <KeyProperties>
    /// DisconnectError_ID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="DisconnectError")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DisconnectError : EntityObject {
        /// <summary>
        /// Create a new DisconnectError object.
        /// </summary>
        /// <param name="disconnectError_ID">Initial value of the DisconnectError_ID property.</param>
        /// <param name="disconnectError1">Initial value of the DisconnectError1 property.</param>
        public static DisconnectError CreateDisconnectError(global::System.Int32 disconnectError_ID, global::System.String disconnectError1) {
            DisconnectError disconnectError = new DisconnectError();
            disconnectError.DisconnectError_ID = disconnectError_ID;
            disconnectError.DisconnectError1 = disconnectError1;
            return disconnectError;
        }
        /// <summary>
        /// There are no comments for DisconnectError_ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DisconnectError_ID {
            get {
                return _DisconnectError_ID;
            }
            set {
                if (_DisconnectError_ID != value) {
                    this.ReportPropertyChanging("DisconnectError_ID");
                    _DisconnectError_ID = StructuralObject.SetValidValue(value, "DisconnectError_ID");
                    this.ReportPropertyChanged("DisconnectError_ID");
                }
            }
        }
        private global::System.Int32 _DisconnectError_ID;
        
        /// <summary>
        /// There are no comments for DisconnectError1 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DisconnectError1 {
            get {
                return _DisconnectError1;
            }
            set {
                this.ReportPropertyChanging("DisconnectError1");
                _DisconnectError1 = StructuralObject.SetValidValue(value, false, "DisconnectError1");
                this.ReportPropertyChanged("DisconnectError1");
            }
        }
        private global::System.String _DisconnectError1;
    }
    
    /// <summary>
    /// There are no comments for ReportingModel.Disconnection in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Disconnection_ID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="Disconnection")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Disconnection : EntityObject {
        /// <summary>
        /// Create a new Disconnection object.
        /// </summary>
        /// <param name="disconnection_ID">Initial value of the Disconnection_ID property.</param>
        /// <param name="started">Initial value of the Started property.</param>
        /// <param name="ended">Initial value of the Ended property.</param>
        /// <param name="rDConnection_fk">Initial value of the RDConnection_fk property.</param>
        public static Disconnection CreateDisconnection(global::System.Int32 disconnection_ID, global::System.DateTime started, global::System.DateTime ended, global::System.Int32 rDConnection_fk) {
            Disconnection disconnection = new Disconnection();
            disconnection.Disconnection_ID = disconnection_ID;
            disconnection.Started = started;
            disconnection.Ended = ended;
            disconnection.RDConnection_fk = rDConnection_fk;
            return disconnection;
        }
        /// <summary>
        /// There are no comments for Disconnection_ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Disconnection_ID {
            get {
                return _Disconnection_ID;
            }
            set {
                if (_Disconnection_ID != value) {
                    this.ReportPropertyChanging("Disconnection_ID");
                    _Disconnection_ID = StructuralObject.SetValidValue(value, "Disconnection_ID");
                    this.ReportPropertyChanged("Disconnection_ID");
                }
            }
        }
        private global::System.Int32 _Disconnection_ID;
        
        /// <summary>
        /// There are no comments for Started in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Started {
            get {
                return _Started;
            }
            set {
                this.ReportPropertyChanging("Started");
                _Started = StructuralObject.SetValidValue(value, "Started");
                this.ReportPropertyChanged("Started");
            }
        }
        private global::System.DateTime _Started;
        
        /// <summary>
        /// There are no comments for Ended in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Ended {
            get {
                return _Ended;
            }
            set {
                this.ReportPropertyChanging("Ended");
                _Ended = StructuralObject.SetValidValue(value, "Ended");
                this.ReportPropertyChanged("Ended");
            }
        }
        private global::System.DateTime _Ended;
        
        /// <summary>
        /// There are no comments for RDConnection_fk in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RDConnection_fk {
            get {
                return _RDConnection_fk;
            }
            set {
                this.ReportPropertyChanging("RDConnection_fk");
                _RDConnection_fk = StructuralObject.SetValidValue(value, "RDConnection_fk");
                this.ReportPropertyChanged("RDConnection_fk");
            }
        }
        private global::System.Int32 _RDConnection_fk;

        
        /// <summary>
        /// There are no comments for RDConnection in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Disconnections_RDConnections1", "RDConnection")]
        public RDConnection RDConnection {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDConnection>("ReportingModel.FK_Disconnections_RDConnections1", "RDConnection").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDConnection>("ReportingModel.FK_Disconnections_RDConnections1", "RDConnection").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for RDConnection in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RDConnection> RDConnectionReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDConnection>("ReportingModel.FK_Disconnections_RDConnections1", "RDConnection");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RDConnection>("ReportingModel.FK_Disconnections_RDConnections1", "RDConnection", value);
                }
            }
        }
    }
    
    /// <summary>
    /// There are no comments for ReportingModel.DiskOptimization in the schema.
    /// </summary>
    /// <KeyProperties>
    /// DiskOpt_ID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="DiskOptimization")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DiskOptimization : EntityObject {
        /// <summary>
        /// Create a new DiskOptimization object.
        /// </summary>
        /// <param name="diskOpt_ID">Initial value of the DiskOpt_ID property.</param>
        /// <param name="providerID">Initial value of the ProviderID property.</param>
        /// <param name="guestID">Initial value of the GuestID property.</param>
        /// <param name="diskOrigType">Initial value of the DiskOrigType property.</param>
        /// <param name="diskType">Initial value of the DiskType property.</param>
        /// <param name="diskID">Initial value of the DiskID property.</param>
        /// <param name="isCostOpt">Initial value of the IsCostOpt property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        public static DiskOptimization CreateDiskOptimization(global::System.Int32 diskOpt_ID, global::System.Int32 providerID, global::System.String guestID, global::System.Int32 diskOrigType, global::System.Int32 diskType, global::System.String diskID, global::System.Int32 isCostOpt, global::System.DateTime timestamp) {
            DiskOptimization diskOptimization = new DiskOptimization();
            diskOptimization.DiskOpt_ID = diskOpt_ID;
            diskOptimization.ProviderID = providerID;
            diskOptimization.GuestID = guestID;
            diskOptimization.DiskOrigType = diskOrigType;
            diskOptimization.DiskType = diskType;
            diskOptimization.DiskID = diskID;
            diskOptimization.IsCostOpt = isCostOpt;
            diskOptimization.Timestamp = timestamp;
            return diskOptimization;
        }
        /// <summary>
        /// There are no comments for DiskOpt_ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DiskOpt_ID {
            get {
                return _DiskOpt_ID;
            }
            set {
                if (_DiskOpt_ID != value) {
                    this.ReportPropertyChanging("DiskOpt_ID");
                    _DiskOpt_ID = StructuralObject.SetValidValue(value, "DiskOpt_ID");
                    this.ReportPropertyChanged("DiskOpt_ID");
                }
            }
        }
        private global::System.Int32 _DiskOpt_ID;
        
        /// <summary>
        /// There are no comments for ProviderID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProviderID {
            get {
                return _ProviderID;
            }
            set {
                this.ReportPropertyChanging("ProviderID");
                _ProviderID = StructuralObject.SetValidValue(value, "ProviderID");
                this.ReportPropertyChanged("ProviderID");
            }
        }
        private global::System.Int32 _ProviderID;
        
        /// <summary>
        /// There are no comments for GuestID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GuestID {
            get {
                return _GuestID;
            }
            set {
                this.ReportPropertyChanging("GuestID");
                _GuestID = StructuralObject.SetValidValue(value, false, "GuestID");
                this.ReportPropertyChanged("GuestID");
            }
        }
        private global::System.String _GuestID;
        
        /// <summary>
        /// There are no comments for DiskOrigType in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DiskOrigType {
            get {
                return _DiskOrigType;
            }
            set {
                this.ReportPropertyChanging("DiskOrigType");
                _DiskOrigType = StructuralObject.SetValidValue(value, "DiskOrigType");
                this.ReportPropertyChanged("DiskOrigType");
            }
        }
        private global::System.Int32 _DiskOrigType;
        
        /// <summary>
        /// There are no comments for DiskType in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DiskType {
            get {
                return _DiskType;
            }
            set {
                this.ReportPropertyChanging("DiskType");
                _DiskType = StructuralObject.SetValidValue(value, "DiskType");
                this.ReportPropertyChanged("DiskType");
            }
        }
        private global::System.Int32 _DiskType;
        
        /// <summary>
        /// There are no comments for DiskID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DiskID {
            get {
                return _DiskID;
            }
            set {
                this.ReportPropertyChanging("DiskID");
                _DiskID = StructuralObject.SetValidValue(value, false, "DiskID");
                this.ReportPropertyChanged("DiskID");
            }
        }
        private global::System.String _DiskID;
        
        /// <summary>
        /// There are no comments for IsCostOpt in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IsCostOpt {
            get {
                return _IsCostOpt;
            }
            set {
                this.ReportPropertyChanging("IsCostOpt");
                _IsCostOpt = StructuralObject.SetValidValue(value, "IsCostOpt");
                this.ReportPropertyChanged("IsCostOpt");
            }
        }
        private global::System.Int32 _IsCostOpt;
        
        /// <summary>
        /// There are no comments for Timestamp in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Timestamp {
            get {
                return _Timestamp;
            }
            set {
                this.ReportPropertyChanging("Timestamp");
                _Timestamp = StructuralObject.SetValidValue(value, "Timestamp");
                this.ReportPropertyChanged("Timestamp");
            }
        }
        private global::System.DateTime _Timestamp;
    }
}
