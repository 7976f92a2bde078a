namespace ReportingHelpers
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// A session row. Its key Session_ID sits alongside RDPSession_ID, which is a separate non-key
    /// value with no uniqueness enforced here. Protocol and SessionType are required links and
    /// appear both as Int32 foreign keys and as navigation references. User, Machine and HostPool
    /// are optional.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="RDSession")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class RDSession : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new RDSession object.
        /// </summary>
        /// <param name="session_ID">Initial value of the Session_ID property.</param>
        /// <param name="rDPSession_ID">Initial value of the RDPSession_ID property.</param>
        /// <param name="sessionName">Initial value of the SessionName property.</param>
        /// <param name="started">Initial value of the Started property.</param>
        /// <param name="ended">Initial value of the Ended property.</param>
        /// <param name="protocol_fk">Initial value of the Protocol_fk property.</param>
        /// <param name="sessionType_fk">Initial value of the SessionType_fk property.</param>
        public static RDSession CreateRDSession(global::System.Int32 session_ID, global::System.Int32 rDPSession_ID, global::System.String sessionName, global::System.DateTime started, global::System.DateTime ended, global::System.Int32 protocol_fk, global::System.Int32 sessionType_fk)
        {
            // The factory sets every non-nullable scalar, so an entity built this way satisfies
            // all IsNullable=false columns. The nullable foreign keys User_fk, Machine_fk and
            // HostPool_fk are left null. Each assignment goes through the setters, so change
            // notifications fire on an entity that is not yet attached.
            RDSession rDSession = new RDSession();
            rDSession.Session_ID = session_ID;
            rDSession.RDPSession_ID = rDPSession_ID;
            rDSession.SessionName = sessionName;
            rDSession.Started = started;
            rDSession.Ended = ended;
            rDSession.Protocol_fk = protocol_fk;
            rDSession.SessionType_fk = sessionType_fk;
            return rDSession;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Session_ID
        {
            get
            {
                return _Session_ID;
            }
            set
            {
                // Key setters skip the change notifications when the value is unchanged. Raising
                // them on an attached entity would tell the ObjectContext the key was modified,
                // which it rejects. Assigning the same key again is therefore harmless.
                if (_Session_ID != value)
                {
                    this.ReportPropertyChanging("Session_ID");
                    _Session_ID = StructuralObject.SetValidValue(value, "Session_ID");
                    this.ReportPropertyChanged("Session_ID");
                }
            }
        }
        private global::System.Int32 _Session_ID;
        private global::System.Int32 _RDPSession_ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RDPSession_ID
        {
            get
            {
                return _RDPSession_ID;
            }
            set
            {
                // Non-key setters always report a change, even when the new value equals the old
                // one. Change tracking can therefore mark the property modified without a real
                // difference.
                this.ReportPropertyChanging("RDPSession_ID");
                _RDPSession_ID = StructuralObject.SetValidValue(value, "RDPSession_ID");
                this.ReportPropertyChanged("RDPSession_ID");
            }
        }
        private global::System.String _SessionName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SessionName
        {
            get
            {
                return _SessionName;
            }
            set
            {
                this.ReportPropertyChanging("SessionName");
                // The false argument makes SetValidValue reject null, matching IsNullable=false.
                // Assigning null throws instead of storing it.
                _SessionName = StructuralObject.SetValidValue(value, false, "SessionName");
                this.ReportPropertyChanged("SessionName");
            }
        }
        /// <summary>
        /// Started and Ended are both required. Nothing here enforces that Ended is not earlier
        /// than Started, so durations derived from them can come out negative.
        /// </summary>
        private global::System.DateTime _Started;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        private global::System.DateTime _Ended;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        private global::System.Int32 _Protocol_fk;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Protocol_fk
        {
            get
            {
                return _Protocol_fk;
            }
            set
            {
                this.ReportPropertyChanging("Protocol_fk");
                _Protocol_fk = StructuralObject.SetValidValue(value, "Protocol_fk");
                this.ReportPropertyChanged("Protocol_fk");
            }
        }
        private global::System.Int32 _SessionType_fk;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SessionType_fk
        {
            get
            {
                return _SessionType_fk;
            }
            set
            {
                this.ReportPropertyChanging("SessionType_fk");
                _SessionType_fk = StructuralObject.SetValidValue(value, "SessionType_fk");
                this.ReportPropertyChanged("SessionType_fk");
            }
        }
        private global::System.Byte[] _User_fk;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] User_fk
        {
            get
            {
                // GetValidValue is used only on the byte-array property. Byte arrays are mutable,
                // so this getter handles them apart from the value-type and string properties,
                // which return their field directly.
                return StructuralObject.GetValidValue(_User_fk);
            }
            set
            {
                this.ReportPropertyChanging("User_fk");
                // The true argument allows null here, matching IsNullable=true on the mapping
                // attribute. Setting null clears the user link through the foreign key.
                _User_fk = StructuralObject.SetValidValue(value, true, "User_fk");
                this.ReportPropertyChanged("User_fk");
            }
        }
        private global::System.String _Machine_fk;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Machine_fk
        {
            get
            {
                return _Machine_fk;
            }
            set
            {
                this.ReportPropertyChanging("Machine_fk");
                // Machine_fk and HostPool_fk are nullable strings, so a session can exist with no
                // machine or host pool recorded.
                _Machine_fk = StructuralObject.SetValidValue(value, true, "Machine_fk");
                this.ReportPropertyChanged("Machine_fk");
            }
        }
        private global::System.String _HostPool_fk;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HostPool_fk
        {
            get
            {
                return _HostPool_fk;
            }
            set
            {
                this.ReportPropertyChanging("HostPool_fk");
                _HostPool_fk = StructuralObject.SetValidValue(value, true, "HostPool_fk");
                this.ReportPropertyChanged("HostPool_fk");
            }
        }

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serialization from walking the object graph.
        /// DataMember still includes the property in data-contract serialization, and
        /// IsReference=true on the class keeps cycles such as session to connection to session from
        /// recursing.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_ApplicationConnections_RDSessions", "ApplicationConnection")]
        public EntityCollection<ApplicationConnection> ApplicationConnections
        {
            get
            {
                // The relationship name and role strings must match the model's association
                // definitions exactly. A mismatch fails only at run time, when the relationship
                // manager is asked for the end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ApplicationConnection>("ReportingModel.FK_ApplicationConnections_RDSessions", "ApplicationConnection");
            }
            set
            {
                // A null assignment is ignored rather than clearing the collection. Serializers
                // that set every data member can pass null without detaching existing related
                // entities.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ApplicationConnection>("ReportingModel.FK_ApplicationConnections_RDSessions", "ApplicationConnection", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_RDSessions_Machines", "Machine")]
        public Machine Machine
        {
            get
            {
                // The Value getter returns null when the related entity is not loaded, even if
                // Machine_fk holds a value. Callers must load the reference or include it in the
                // query first.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_RDSessions_Machines", "Machine").Value;
            }
            // Setting the reference value attaches or detaches the related entity through the
            // relationship. Setting null removes the link, and the foreign key is not written by
            // this code.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_RDSessions_Machines", "Machine").Value = value;
            }
        }
        /// <summary>
        /// Hidden from property grids, since it exposes the relationship endpoint used for Load and
        /// EntityKey rather than a display value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Machine> MachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_RDSessions_Machines", "Machine");
            }
            set
            {
                // Null is ignored for the same reason as on the collections.
                // InitializeRelatedReference is meant for a reference not yet attached to a
                // context, so assigning on a tracked entity can throw.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_RDSessions_Machines", "Machine", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_RDSessions_Protocols", "Protocol")]
        public Protocol Protocol
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Protocol>("ReportingModel.FK_RDSessions_Protocols", "Protocol").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Protocol>("ReportingModel.FK_RDSessions_Protocols", "Protocol").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Protocol> ProtocolReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Protocol>("ReportingModel.FK_RDSessions_Protocols", "Protocol");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Protocol>("ReportingModel.FK_RDSessions_Protocols", "Protocol", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_RDConnections_RDSessions", "RDConnection")]
        public EntityCollection<RDConnection> RDConnections
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RDConnection>("ReportingModel.FK_RDConnections_RDSessions", "RDConnection");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RDConnection>("ReportingModel.FK_RDConnections_RDSessions", "RDConnection", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_RDSessions_SessionTypes", "SessionType")]
        public SessionType SessionType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SessionType>("ReportingModel.FK_RDSessions_SessionTypes", "SessionType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SessionType>("ReportingModel.FK_RDSessions_SessionTypes", "SessionType").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SessionType> SessionTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SessionType>("ReportingModel.FK_RDSessions_SessionTypes", "SessionType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SessionType>("ReportingModel.FK_RDSessions_SessionTypes", "SessionType", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_RDSessions_Users", "User")]
        public User User
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("ReportingModel.FK_RDSessions_Users", "User").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("ReportingModel.FK_RDSessions_Users", "User").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> UserReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("ReportingModel.FK_RDSessions_Users", "User");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("ReportingModel.FK_RDSessions_Users", "User", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_LogonDetails_RDSessions", "LogonDetail")]
        public EntityCollection<LogonDetail> LogonDetails
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LogonDetail>("ReportingModel.FK_LogonDetails_RDSessions", "LogonDetail");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LogonDetail>("ReportingModel.FK_LogonDetails_RDSessions", "LogonDetail", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_SDEvaluator_RDSessions", "SDEvaluator")]
        public EntityCollection<SDEvaluator> SDEvaluators
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SDEvaluator>("ReportingModel.FK_SDEvaluator_RDSessions", "SDEvaluator");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SDEvaluator>("ReportingModel.FK_SDEvaluator_RDSessions", "SDEvaluator", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_SDBandwidthAvail_RDSessions", "SDBandwidthAvail")]
        public EntityCollection<SDBandwidthAvail> SDBandwidthAvails
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SDBandwidthAvail>("ReportingModel.FK_SDBandwidthAvail_RDSessions", "SDBandwidthAvail");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SDBandwidthAvail>("ReportingModel.FK_SDBandwidthAvail_RDSessions", "SDBandwidthAvail", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_SDConnQuality_RDSessions", "SDConnQuality")]
        public EntityCollection<SDConnQuality> SDConnQualities
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SDConnQuality>("ReportingModel.FK_SDConnQuality_RDSessions", "SDConnQuality");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SDConnQuality>("ReportingModel.FK_SDConnQuality_RDSessions", "SDConnQuality", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_SDLatency_RDSessions", "SDLatency")]
        public EntityCollection<SDLatency> SDLatencies
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SDLatency>("ReportingModel.FK_SDLatency_RDSessions", "SDLatency");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SDLatency>("ReportingModel.FK_SDLatency_RDSessions", "SDLatency", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_SDTransProtocol_RDSessions", "SDTransProtocol")]
        public EntityCollection<SDTransProtocol> SDTransProtocols
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SDTransProtocol>("ReportingModel.FK_SDTransProtocol_RDSessions", "SDTransProtocol");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SDTransProtocol>("ReportingModel.FK_SDTransProtocol_RDSessions", "SDTransProtocol", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_UserExperience_RDSessions", "UserExperience")]
        public EntityCollection<UserExperience> UserExperiences
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserExperience>("ReportingModel.FK_UserExperience_RDSessions", "UserExperience");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserExperience>("ReportingModel.FK_UserExperience_RDSessions", "UserExperience", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// A remote PC keyed by a string identifier, with an optional link to one machine through
    /// FK_Machines_RemotePC.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="RemotePC")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class RemotePC : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new RemotePC object.
        /// </summary>
        /// <param name="remotepc_ID">Initial value of the Remotepc_ID property.</param>
        public static RemotePC CreateRemotePC(global::System.String remotepc_ID)
        {
            // Remotepc_ID is a non-nullable string key. Passing null to this factory throws in the
            // setter.
            RemotePC remotePC = new RemotePC();
            remotePC.Remotepc_ID = remotepc_ID;
            return remotePC;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Remotepc_ID
        {
            get
            {
                return _Remotepc_ID;
            }
            set
            {
                // Same guard as the other key setters. For a string key, != compares by value, so
                // assigning an equal string with different identity raises no notifications.
                if (_Remotepc_ID != value)
                {
                    this.ReportPropertyChanging("Remotepc_ID");
                    _Remotepc_ID = StructuralObject.SetValidValue(value, false, "Remotepc_ID");
                    this.ReportPropertyChanged("Remotepc_ID");
                }
            }
        }
        private global::System.String _Remotepc_ID;

        #endregion

    
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_RemotePC", "Machine")]
        public Machine Machine
        {
            get
            {
                // Null until the related machine is loaded or attached, like the other reference
                // getters.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_RemotePC", "Machine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_RemotePC", "Machine").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Machine> MachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_RemotePC", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_Machines_RemotePC", "Machine", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// One bandwidth availability sample for a session. Each sample carries its own integer key,
    /// the owning session's key in Session_fk, a Duration and a Timestamp.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="SDBandwidthAvail")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class SDBandwidthAvail : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new SDBandwidthAvail object.
        /// </summary>
        /// <param name="bandwidthAvailID">Initial value of the BandwidthAvailID property.</param>
        /// <param name="bandwidthAvailability">Initial value of the BandwidthAvailability property.</param>
        /// <param name="session_fk">Initial value of the Session_fk property.</param>
        /// <param name="duration">Initial value of the Duration property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        public static SDBandwidthAvail CreateSDBandwidthAvail(global::System.Int32 bandwidthAvailID, global::System.Int32 bandwidthAvailability, global::System.Int32 session_fk, global::System.Double duration, global::System.DateTime timestamp)
        {
            // Duration is a Double, while BandwidthAvailability and the key are Int32. The units
            // of either value are not fixed here.
            SDBandwidthAvail sDBandwidthAvail = new SDBandwidthAvail();
            sDBandwidthAvail.BandwidthAvailID = bandwidthAvailID;
            sDBandwidthAvail.BandwidthAvailability = bandwidthAvailability;
            sDBandwidthAvail.Session_fk = session_fk;
            sDBandwidthAvail.Duration = duration;
            sDBandwidthAvail.Timestamp = timestamp;
            return sDBandwidthAvail;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BandwidthAvailID
        {
            get
            {
                return _BandwidthAvailID;
            }
            set
            {
                if (_BandwidthAvailID != value)
                {
                    this.ReportPropertyChanging("BandwidthAvailID");
                    _BandwidthAvailID = StructuralObject.SetValidValue(value, "BandwidthAvailID");
                    this.ReportPropertyChanged("BandwidthAvailID");
                }
            }
        }
        private global::System.Int32 _BandwidthAvailID;
        private global::System.Int32 _BandwidthAvailability;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BandwidthAvailability
        {
            get
            {
                return _BandwidthAvailability;
            }
            set
            {
                this.ReportPropertyChanging("BandwidthAvailability");
                _BandwidthAvailability = StructuralObject.SetValidValue(value, "BandwidthAvailability");
                this.ReportPropertyChanged("BandwidthAvailability");
            }
        }
        /// <summary>
        /// Session_fk duplicates the key of the related RDSession. Changing it and the RDSession
        /// reference independently can leave the two out of step until the context reconciles them.
        /// </summary>
        private global::System.Int32 _Session_fk;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Session_fk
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
        private global::System.Double _Duration;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double Duration
        {
            get
            {
                return _Duration;
            }
            set
            {
                this.ReportPropertyChanging("Duration");
                _Duration = StructuralObject.SetValidValue(value, "Duration");
                this.ReportPropertyChanged("Duration");
            }
        }
        /// <summary>
        /// Timestamp is non-nullable, so an unset sample holds DateTime.MinValue, which some
        /// database date types cannot store.
        /// </summary>
        private global::System.DateTime _Timestamp;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Timestamp
        {
            get
            {
                return _Timestamp;
            }
            set
            {
                this.ReportPropertyChanging("Timestamp");
                _Timestamp = StructuralObject.SetValidValue(value, "Timestamp");
                this.ReportPropertyChanged("Timestamp");
            }
        }

        #endregion

    
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_SDBandwidthAvail_RDSessions", "RDSession")]
        public RDSession RDSession
        {
            get
            {
                // Points at the same association as RDSession.SDBandwidthAvails, so both ends must
                // use the identical relationship name string.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDBandwidthAvail_RDSessions", "RDSession").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDBandwidthAvail_RDSessions", "RDSession").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RDSession> RDSessionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDBandwidthAvail_RDSessions", "RDSession");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RDSession>("ReportingModel.FK_SDBandwidthAvail_RDSessions", "RDSession", value);
                }
            }
        }

        #endregion

    }

}
