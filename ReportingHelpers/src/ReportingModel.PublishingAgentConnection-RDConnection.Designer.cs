using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ReportingHelpers
{
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="PublishingAgentConnection")]
    [DataContract(IsReference=true)]
    public class PublishingAgentConnection : EntityObject
    {
        private int _PA_ID;
        private string _PublishingAgent_fk;
        private global::System.DateTime _Started;
        private global::System.DateTime _Ended;

        public static PublishingAgentConnection CreatePublishingAgentConnection(int pA_ID, string publishingAgent_fk, global::System.DateTime started, global::System.DateTime ended)
        {
            return new PublishingAgentConnection() { PA_ID=pA_ID, PublishingAgent_fk=publishingAgent_fk, Started=started, Ended=ended };
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int PA_ID
        {
            get
            {
                return _PA_ID;
            }
            set
            {
                if (_PA_ID != value)
                {
                    this.ReportPropertyChanging("PA_ID");
                    _PA_ID = StructuralObject.SetValidValue(value, "PA_ID");
                    this.ReportPropertyChanged("PA_ID");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string PublishingAgent_fk
        {
            get
            {
                return _PublishingAgent_fk;
            }
            set
            {
                this.ReportPropertyChanging("PublishingAgent_fk");
                _PublishingAgent_fk = StructuralObject.SetValidValue(value, false, "PublishingAgent_fk");
                this.ReportPropertyChanged("PublishingAgent_fk");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime Started
        {
            get
            {
                return _Started;
            }
            set
            {
                this.ReportPropertyChanging("Started");
                _Started = StructuralObject.SetValidValue(value, "Started");
                this.ReportPropertyChanged("Started");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime Ended
        {
            get
            {
                return _Ended;
            }
            set
            {
                this.ReportPropertyChanging("Ended");
                _Ended = StructuralObject.SetValidValue(value, "Ended");
                this.ReportPropertyChanged("Ended");
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_ComponentsConnections_PublishingAgentConnections", "ComponentsConnection")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        public EntityCollection<ComponentsConnection> ComponentsConnections
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ComponentsConnection>("ReportingModel.FK_ComponentsConnections_PublishingAgentConnections", "ComponentsConnection");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ComponentsConnection>("ReportingModel.FK_ComponentsConnections_PublishingAgentConnections", "ComponentsConnection", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_PublishingAgentConnections_Machines", "Machine")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        public Machine Machine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_PublishingAgentConnections_Machines", "Machine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_PublishingAgentConnections_Machines", "Machine").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Machine> MachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_PublishingAgentConnections_Machines", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_PublishingAgentConnections_Machines", "Machine", value);
                }
            }
        }
    }

    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="RDConnection")]
    [DataContract(IsReference=true)]
    public class RDConnection : EntityObject
    {
        private int _Connection_ID;
        private global::System.DateTime _Started;
        private global::System.DateTime _Ended;
        private string _Device_fk;
        private int _Session_fk;

        public static RDConnection CreateRDConnection(int connection_ID, global::System.DateTime started, global::System.DateTime ended, int session_fk)
        {
            return new RDConnection() { Connection_ID=connection_ID, Started=started, Ended=ended, Session_fk=session_fk };
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Connection_ID
        {
            get
            {
                return _Connection_ID;
            }
            set
            {
                if (_Connection_ID != value)
                {
                    this.ReportPropertyChanging("Connection_ID");
                    _Connection_ID = StructuralObject.SetValidValue(value, "Connection_ID");
                    this.ReportPropertyChanged("Connection_ID");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime Started
        {
            get
            {
                return _Started;
            }
            set
            {
                this.ReportPropertyChanging("Started");
                _Started = StructuralObject.SetValidValue(value, "Started");
                this.ReportPropertyChanged("Started");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime Ended
        {
            get
            {
                return _Ended;
            }
            set
            {
                this.ReportPropertyChanging("Ended");
                _Ended = StructuralObject.SetValidValue(value, "Ended");
                this.ReportPropertyChanged("Ended");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Device_fk
        {
            get
            {
                return _Device_fk;
            }
            set
            {
                this.ReportPropertyChanging("Device_fk");
                _Device_fk = StructuralObject.SetValidValue(value, true, "Device_fk");
                this.ReportPropertyChanged("Device_fk");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Session_fk
        {
            get
            {
                return _Session_fk;
            }
            set
            {
                this.ReportPropertyChanging("Session_fk");
                _Session_fk = StructuralObject.SetValidValue(value, "Session_fk");
                this.ReportPropertyChanged("Session_fk");
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_RDConnections_Devices", "Device")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        public Device Device
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Device>("ReportingModel.FK_RDConnections_Devices", "Device").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Device>("ReportingModel.FK_RDConnections_Devices", "Device").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Device> DeviceReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Device>("ReportingModel.FK_RDConnections_Devices", "Device");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Device>("ReportingModel.FK_RDConnections_Devices", "Device", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Disconnections_RDConnections1", "Disconnection")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        public Disconnection Disconnection
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Disconnection>("ReportingModel.FK_Disconnections_RDConnections1", "Disconnection").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Disconnection>("ReportingModel.FK_Disconnections_RDConnections1", "Disconnection").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Disconnection> DisconnectionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Disconnection>("ReportingModel.FK_Disconnections_RDConnections1", "Disconnection");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Disconnection>("ReportingModel.FK_Disconnections_RDConnections1", "Disconnection", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_IdleConnections_RDConnections", "IdleConnection")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        public EntityCollection<IdleConnection> IdleConnections
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<IdleConnection>("ReportingModel.FK_IdleConnections_RDConnections", "IdleConnection");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<IdleConnection>("ReportingModel.FK_IdleConnections_RDConnections", "IdleConnection", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_RDConnections_RDSessions", "RDSession")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        public RDSession RDSession
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_RDConnections_RDSessions", "RDSession").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_RDConnections_RDSessions", "RDSession").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<RDSession> RDSessionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_RDConnections_RDSessions", "RDSession");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RDSession>("ReportingModel.FK_RDConnections_RDSessions", "RDSession", value);
                }
            }
        }
    }
}
