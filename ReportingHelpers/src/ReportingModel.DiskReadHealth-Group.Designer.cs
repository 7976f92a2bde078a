namespace ReportingHelpers {
    #region Entities

    #region DiskReadHealth
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="DiskReadHealth")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DiskReadHealth : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new DiskReadHealth object.
        /// </summary>
        public static DiskReadHealth CreateDiskReadHealth(int diskRead_ID, double health, global::System.DateTime timestamp, string machine_fk) {
            return new DiskReadHealth {
                DiskRead_ID = diskRead_ID,
                Health = health,
                Timestamp = timestamp,
                Machine_fk = machine_fk
            };
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DiskRead_ID {
            get {
                return _DiskRead_ID;
            }
            set {
                if (_DiskRead_ID != value) {
                    OnDiskRead_IDChanging(value);
                    ReportPropertyChanging("DiskRead_ID");
                    _DiskRead_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DiskRead_ID");
                    ReportPropertyChanged("DiskRead_ID");
                    OnDiskRead_IDChanged();
                }
            }
        }
        private int _DiskRead_ID;
        partial void OnDiskRead_IDChanging(int value);
        partial void OnDiskRead_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Health {
            get {
                return _Health;
            }
            set {
                OnHealthChanging(value);
                ReportPropertyChanging("Health");
                _Health = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Health");
                ReportPropertyChanged("Health");
                OnHealthChanged();
            }
        }
        private double _Health;
        partial void OnHealthChanging(double value);
        partial void OnHealthChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Timestamp {
            get {
                return _Timestamp;
            }
            set {
                OnTimestampChanging(value);
                ReportPropertyChanging("Timestamp");
                _Timestamp = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Timestamp");
                ReportPropertyChanged("Timestamp");
                OnTimestampChanged();
            }
        }
        private global::System.DateTime _Timestamp;
        partial void OnTimestampChanging(global::System.DateTime value);
        partial void OnTimestampChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Machine_fk {
            get {
                return _Machine_fk;
            }
            set {
                OnMachine_fkChanging(value);
                ReportPropertyChanging("Machine_fk");
                _Machine_fk = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Machine_fk");
                ReportPropertyChanged("Machine_fk");
                OnMachine_fkChanged();
            }
        }
        private string _Machine_fk;
        partial void OnMachine_fkChanging(string value);
        partial void OnMachine_fkChanged();
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_DiskReadHealth_Machines", "Machine")]
        public Machine Machine {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_DiskReadHealth_Machines", "Machine").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_DiskReadHealth_Machines", "Machine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Machine> MachineReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_DiskReadHealth_Machines", "Machine");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_DiskReadHealth_Machines", "Machine", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #region DiskWriteHealth
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="DiskWriteHealth")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DiskWriteHealth : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new DiskWriteHealth object.
        /// </summary>
        public static DiskWriteHealth CreateDiskWriteHealth(int diskWrite_ID, double health, global::System.DateTime timestamp, string machine_fk) {
            return new DiskWriteHealth {
                DiskWrite_ID = diskWrite_ID,
                Health = health,
                Timestamp = timestamp,
                Machine_fk = machine_fk
            };
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DiskWrite_ID {
            get {
                return _DiskWrite_ID;
            }
            set {
                if (_DiskWrite_ID != value) {
                    OnDiskWrite_IDChanging(value);
                    ReportPropertyChanging("DiskWrite_ID");
                    _DiskWrite_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DiskWrite_ID");
                    ReportPropertyChanged("DiskWrite_ID");
                    OnDiskWrite_IDChanged();
                }
            }
        }
        private int _DiskWrite_ID;
        partial void OnDiskWrite_IDChanging(int value);
        partial void OnDiskWrite_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Health {
            get {
                return _Health;
            }
            set {
                OnHealthChanging(value);
                ReportPropertyChanging("Health");
                _Health = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Health");
                ReportPropertyChanged("Health");
                OnHealthChanged();
            }
        }
        private double _Health;
        partial void OnHealthChanging(double value);
        partial void OnHealthChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Timestamp {
            get {
                return _Timestamp;
            }
            set {
                OnTimestampChanging(value);
                ReportPropertyChanging("Timestamp");
                _Timestamp = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Timestamp");
                ReportPropertyChanged("Timestamp");
                OnTimestampChanged();
            }
        }
        private global::System.DateTime _Timestamp;
        partial void OnTimestampChanging(global::System.DateTime value);
        partial void OnTimestampChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Machine_fk {
            get {
                return _Machine_fk;
            }
            set {
                OnMachine_fkChanging(value);
                ReportPropertyChanging("Machine_fk");
                _Machine_fk = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Machine_fk");
                ReportPropertyChanged("Machine_fk");
                OnMachine_fkChanged();
            }
        }
        private string _Machine_fk;
        partial void OnMachine_fkChanging(string value);
        partial void OnMachine_fkChanged();
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_DiskWriteHealth_Machines", "Machine")]
        public Machine Machine {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_DiskWriteHealth_Machines", "Machine").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_DiskWriteHealth_Machines", "Machine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Machine> MachineReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_DiskWriteHealth_Machines", "Machine");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_DiskWriteHealth_Machines", "Machine", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #region EnrollmentServer
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="EnrollmentServer")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class EnrollmentServer : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new EnrollmentServer object.
        /// </summary>
        public static EnrollmentServer CreateEnrollmentServer(string enrollmentServer_ID) {
            return new EnrollmentServer {
                EnrollmentServer_ID = enrollmentServer_ID
            };
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EnrollmentServer_ID {
            get {
                return _EnrollmentServer_ID;
            }
            set {
                if (_EnrollmentServer_ID != value) {
                    OnEnrollmentServer_IDChanging(value);
                    ReportPropertyChanging("EnrollmentServer_ID");
                    _EnrollmentServer_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "EnrollmentServer_ID");
                    ReportPropertyChanged("EnrollmentServer_ID");
                    OnEnrollmentServer_IDChanged();
                }
            }
        }
        private string _EnrollmentServer_ID;
        partial void OnEnrollmentServer_IDChanging(string value);
        partial void OnEnrollmentServer_IDChanged();
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_EnrollmentServers", "Machine")]
        public Machine Machine {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_EnrollmentServers", "Machine").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_EnrollmentServers", "Machine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Machine> MachineReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_EnrollmentServers", "Machine");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_Machines_EnrollmentServers", "Machine", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #region Farm
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="Farm")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Farm : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Farm object.
        /// </summary>
        public static Farm CreateFarm(int farm_ID, int tuxFarm_ID, string name, int mode) {
            return new Farm {
                Farm_ID = farm_ID,
                TuxFarm_ID = tuxFarm_ID,
                Name = name,
                Mode = mode
            };
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Farm_ID {
            get {
                return _Farm_ID;
            }
            set {
                if (_Farm_ID != value) {
                    OnFarm_IDChanging(value);
                    ReportPropertyChanging("Farm_ID");
                    _Farm_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Farm_ID");
                    ReportPropertyChanged("Farm_ID");
                    OnFarm_IDChanged();
                }
            }
        }
        private int _Farm_ID;
        partial void OnFarm_IDChanging(int value);
        partial void OnFarm_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TuxFarm_ID {
            get {
                return _TuxFarm_ID;
            }
            set {
                OnTuxFarm_IDChanging(value);
                ReportPropertyChanging("TuxFarm_ID");
                _TuxFarm_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TuxFarm_ID");
                ReportPropertyChanged("TuxFarm_ID");
                OnTuxFarm_IDChanged();
            }
        }
        private int _TuxFarm_ID;
        partial void OnTuxFarm_IDChanging(int value);
        partial void OnTuxFarm_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Mode {
            get {
                return _Mode;
            }
            set {
                OnModeChanging(value);
                ReportPropertyChanging("Mode");
                _Mode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Mode");
                ReportPropertyChanged("Mode");
                OnModeChanged();
            }
        }
        private int _Mode;
        partial void OnModeChanging(int value);
        partial void OnModeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PublicKey {
            get {
                return _PublicKey;
            }
            set {
                OnPublicKeyChanging(value);
                ReportPropertyChanging("PublicKey");
                _PublicKey = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PublicKey");
                ReportPropertyChanged("PublicKey");
                OnPublicKeyChanged();
            }
        }
        private string _PublicKey;
        partial void OnPublicKeyChanging(string value);
        partial void OnPublicKeyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SecretKey {
            get {
                return _SecretKey;
            }
            set {
                OnSecretKeyChanging(value);
                ReportPropertyChanging("SecretKey");
                _SecretKey = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SecretKey");
                ReportPropertyChanged("SecretKey");
                OnSecretKeyChanged();
            }
        }
        private string _SecretKey;
        partial void OnSecretKeyChanging(string value);
        partial void OnSecretKeyChanged();
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Sites_Farms", "Site")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Site> Sites {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Site>("ReportingModel.FK_Sites_Farms", "Site");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Site>("ReportingModel.FK_Sites_Farms", "Site", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #region Gateway
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="Gateway")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Gateway : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Gateway object.
        /// </summary>
        public static Gateway CreateGateway(string gateway_ID) {
            return new Gateway {
                Gateway_ID = gateway_ID
            };
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Gateway_ID {
            get {
                return _Gateway_ID;
            }
            set {
                if (_Gateway_ID != value) {
                    OnGateway_IDChanging(value);
                    ReportPropertyChanging("Gateway_ID");
                    _Gateway_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Gateway_ID");
                    ReportPropertyChanged("Gateway_ID");
                    OnGateway_IDChanged();
                }
            }
        }
        private string _Gateway_ID;
        partial void OnGateway_IDChanging(string value);
        partial void OnGateway_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> GatewayType_fk {
            get {
                return _GatewayType_fk;
            }
            set {
                OnGatewayType_fkChanging(value);
                ReportPropertyChanging("GatewayType_fk");
                _GatewayType_fk = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "GatewayType_fk");
                ReportPropertyChanged("GatewayType_fk");
                OnGatewayType_fkChanged();
            }
        }
        private global::System.Nullable<int> _GatewayType_fk;
        partial void OnGatewayType_fkChanging(global::System.Nullable<int> value);
        partial void OnGatewayType_fkChanged();
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Gateways_GatewayTypes", "GatewayType")]
        public GatewayType GatewayType {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GatewayType>("ReportingModel.FK_Gateways_GatewayTypes", "GatewayType").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GatewayType>("ReportingModel.FK_Gateways_GatewayTypes", "GatewayType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<GatewayType> GatewayTypeReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GatewayType>("ReportingModel.FK_Gateways_GatewayTypes", "GatewayType");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GatewayType>("ReportingModel.FK_Gateways_GatewayTypes", "GatewayType", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_GatewayTunnelledConnections_Gateways", "GatewayTunnelledConnection")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<GatewayTunnelledConnection> GatewayTunnelledConnections {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GatewayTunnelledConnection>("ReportingModel.FK_GatewayTunnelledConnections_Gateways", "GatewayTunnelledConnection");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GatewayTunnelledConnection>("ReportingModel.FK_GatewayTunnelledConnections_Gateways", "GatewayTunnelledConnection", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_Gateways", "Machine")]
        public Machine Machine {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_Gateways", "Machine").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_Gateways", "Machine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Machine> MachineReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_Gateways", "Machine");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_Machines_Gateways", "Machine", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #region GatewayTunnelledConnection
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="GatewayTunnelledConnection")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class GatewayTunnelledConnection : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new GatewayTunnelledConnection object.
        /// </summary>
        public static GatewayTunnelledConnection CreateGatewayTunnelledConnection(int tunnelledConnection_ID, int count, global::System.DateTime timestamp, string gateway_fk) {
            return new GatewayTunnelledConnection {
                TunnelledConnection_ID = tunnelledConnection_ID,
                Count = count,
                Timestamp = timestamp,
                Gateway_fk = gateway_fk
            };
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TunnelledConnection_ID {
            get {
                return _TunnelledConnection_ID;
            }
            set {
                if (_TunnelledConnection_ID != value) {
                    OnTunnelledConnection_IDChanging(value);
                    ReportPropertyChanging("TunnelledConnection_ID");
                    _TunnelledConnection_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TunnelledConnection_ID");
                    ReportPropertyChanged("TunnelledConnection_ID");
                    OnTunnelledConnection_IDChanged();
                }
            }
        }
        private int _TunnelledConnection_ID;
        partial void OnTunnelledConnection_IDChanging(int value);
        partial void OnTunnelledConnection_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Count {
            get {
                return _Count;
            }
            set {
                OnCountChanging(value);
                ReportPropertyChanging("Count");
                _Count = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Count");
                ReportPropertyChanged("Count");
                OnCountChanged();
            }
        }
        private int _Count;
        partial void OnCountChanging(int value);
        partial void OnCountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Timestamp {
            get {
                return _Timestamp;
            }
            set {
                OnTimestampChanging(value);
                ReportPropertyChanging("Timestamp");
                _Timestamp = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Timestamp");
                ReportPropertyChanged("Timestamp");
                OnTimestampChanged();
            }
        }
        private global::System.DateTime _Timestamp;
        partial void OnTimestampChanging(global::System.DateTime value);
        partial void OnTimestampChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Gateway_fk {
            get {
                return _Gateway_fk;
            }
            set {
                OnGateway_fkChanging(value);
                ReportPropertyChanging("Gateway_fk");
                _Gateway_fk = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Gateway_fk");
                ReportPropertyChanged("Gateway_fk");
                OnGateway_fkChanged();
            }
        }
        private string _Gateway_fk;
        partial void OnGateway_fkChanging(string value);
        partial void OnGateway_fkChanged();
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_GatewayTunnelledConnections_Gateways", "Gateway")]
        public Gateway Gateway {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gateway>("ReportingModel.FK_GatewayTunnelledConnections_Gateways", "Gateway").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gateway>("ReportingModel.FK_GatewayTunnelledConnections_Gateways", "Gateway").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Gateway> GatewayReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gateway>("ReportingModel.FK_GatewayTunnelledConnections_Gateways", "Gateway");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Gateway>("ReportingModel.FK_GatewayTunnelledConnections_Gateways", "Gateway", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #region GatewayType
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="GatewayType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class GatewayType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new GatewayType object.
        /// </summary>
        public static GatewayType CreateGatewayType(int gatewayType_ID, string gatewayType1) {
            return new GatewayType {
                GatewayType_ID = gatewayType_ID,
                GatewayType1 = gatewayType1
            };
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GatewayType_ID {
            get {
                return _GatewayType_ID;
            }
            set {
                if (_GatewayType_ID != value) {
                    OnGatewayType_IDChanging(value);
                    ReportPropertyChanging("GatewayType_ID");
                    _GatewayType_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "GatewayType_ID");
                    ReportPropertyChanged("GatewayType_ID");
                    OnGatewayType_IDChanged();
                }
            }
        }
        private int _GatewayType_ID;
        partial void OnGatewayType_IDChanging(int value);
        partial void OnGatewayType_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GatewayType1 {
            get {
                return _GatewayType1;
            }
            set {
                OnGatewayType1Changing(value);
                ReportPropertyChanging("GatewayType1");
                _GatewayType1 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "GatewayType1");
                ReportPropertyChanged("GatewayType1");
                OnGatewayType1Changed();
            }
        }
        private string _GatewayType1;
        partial void OnGatewayType1Changing(string value);
        partial void OnGatewayType1Changed();
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Gateways_GatewayTypes", "Gateway")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Gateway> Gateways {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Gateway>("ReportingModel.FK_Gateways_GatewayTypes", "Gateway");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Gateway>("ReportingModel.FK_Gateways_GatewayTypes", "Gateway", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #region Group
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="Group")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Group : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Group object.
        /// </summary>
        public static Group CreateGroup(global::System.Byte[] sID) {
            return new Group {
                SID = sID
            };
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] SID {
            get {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_SID);
            }
            set {
                if (!global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.BinaryEquals(_SID, value)) {
                    OnSIDChanging(value);
                    ReportPropertyChanging("SID");
                    _SID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SID");
                    ReportPropertyChanged("SID");
                    OnSIDChanged();
                }
            }
        }
        private global::System.Byte[] _SID;
        partial void OnSIDChanging(global::System.Byte[] value);
        partial void OnSIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupName {
            get {
                return _GroupName;
            }
            set {
                OnGroupNameChanging(value);
                ReportPropertyChanging("GroupName");
                _GroupName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "GroupName");
                ReportPropertyChanged("GroupName");
                OnGroupNameChanged();
            }
        }
        private string _GroupName;
        partial void OnGroupNameChanging(string value);
        partial void OnGroupNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return _Description;
            }
            set {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private string _Description;
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DeletedOn {
            get {
                return _DeletedOn;
            }
            set {
                OnDeletedOnChanging(value);
                ReportPropertyChanging("DeletedOn");
                _DeletedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletedOn");
                ReportPropertyChanged("DeletedOn");
                OnDeletedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DeletedOn;
        partial void OnDeletedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDeletedOnChanged();
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Members_Groups", "Member")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Member> Members {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Member>("ReportingModel.FK_Members_Groups", "Member");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Member>("ReportingModel.FK_Members_Groups", "Member", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
    #endregion

}
