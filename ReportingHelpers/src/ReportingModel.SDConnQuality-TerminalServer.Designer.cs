using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ReportingHelpers
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="SDConnQuality")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SDConnQuality : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SDConnQuality object.
        /// </summary>
        /// <param name="sDConnQualityID">Initial value of the SDConnQualityID property.</param>
        /// <param name="sDConnQuality1">Initial value of the SDConnQuality1 property.</param>
        /// <param name="session_fk">Initial value of the Session_fk property.</param>
        /// <param name="duration">Initial value of the Duration property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        public static SDConnQuality CreateSDConnQuality(global::System.Int32 sDConnQualityID, global::System.Int32 sDConnQuality1, global::System.Int32 session_fk, global::System.Double duration, global::System.DateTime timestamp)
        {
            SDConnQuality sDConnQuality = new SDConnQuality();
            sDConnQuality.SDConnQualityID = sDConnQualityID;
            sDConnQuality.SDConnQuality1 = sDConnQuality1;
            sDConnQuality.Session_fk = session_fk;
            sDConnQuality.Duration = duration;
            sDConnQuality.Timestamp = timestamp;
            return sDConnQuality;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SDConnQualityID
        {
            get
            {
                return _SDConnQualityID;
            }
            set
            {
                if (_SDConnQualityID != value)
                {
                    OnSDConnQualityIDChanging(value);
                    ReportPropertyChanging("SDConnQualityID");
                    _SDConnQualityID = StructuralObject.SetValidValue(value, "SDConnQualityID");
                    ReportPropertyChanged("SDConnQualityID");
                    OnSDConnQualityIDChanged();
                }
            }
        }
        private global::System.Int32 _SDConnQualityID;
        partial void OnSDConnQualityIDChanging(global::System.Int32 value);
        partial void OnSDConnQualityIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SDConnQuality1
        {
            get
            {
                return _SDConnQuality1;
            }
            set
            {
                OnSDConnQuality1Changing(value);
                ReportPropertyChanging("SDConnQuality1");
                _SDConnQuality1 = StructuralObject.SetValidValue(value, "SDConnQuality1");
                ReportPropertyChanged("SDConnQuality1");
                OnSDConnQuality1Changed();
            }
        }
        private global::System.Int32 _SDConnQuality1;
        partial void OnSDConnQuality1Changing(global::System.Int32 value);
        partial void OnSDConnQuality1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnSession_fkChanging(value);
                ReportPropertyChanging("Session_fk");
                _Session_fk = StructuralObject.SetValidValue(value, "Session_fk");
                ReportPropertyChanged("Session_fk");
                OnSession_fkChanged();
            }
        }
        private global::System.Int32 _Session_fk;
        partial void OnSession_fkChanging(global::System.Int32 value);
        partial void OnSession_fkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnDurationChanging(value);
                ReportPropertyChanging("Duration");
                _Duration = StructuralObject.SetValidValue(value, "Duration");
                ReportPropertyChanged("Duration");
                OnDurationChanged();
            }
        }
        private global::System.Double _Duration;
        partial void OnDurationChanging(global::System.Double value);
        partial void OnDurationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnTimestampChanging(value);
                ReportPropertyChanging("Timestamp");
                _Timestamp = StructuralObject.SetValidValue(value, "Timestamp");
                ReportPropertyChanged("Timestamp");
                OnTimestampChanged();
            }
        }
        private global::System.DateTime _Timestamp;
        partial void OnTimestampChanging(global::System.DateTime value);
        partial void OnTimestampChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_SDConnQuality_RDSessions", "RDSession")]
        public RDSession RDSession
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDConnQuality_RDSessions", "RDSession").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDConnQuality_RDSessions", "RDSession").Value = value;
            }
        }
        /// <summary>
        /// Gets a reference to the RDSession in an associated entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RDSession> RDSessionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDConnQuality_RDSessions", "RDSession");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RDSession>("ReportingModel.FK_SDConnQuality_RDSessions", "RDSession", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="SDEvaluator")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SDEvaluator : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SDEvaluator object.
        /// </summary>
        /// <param name="uXEvaluatorID">Initial value of the UXEvaluatorID property.</param>
        /// <param name="uXEvaluator">Initial value of the UXEvaluator property.</param>
        /// <param name="session_fk">Initial value of the Session_fk property.</param>
        /// <param name="duration">Initial value of the Duration property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        public static SDEvaluator CreateSDEvaluator(global::System.Int32 uXEvaluatorID, global::System.Int32 uXEvaluator, global::System.Int32 session_fk, global::System.Double duration, global::System.DateTime timestamp)
        {
            SDEvaluator sDEvaluator = new SDEvaluator();
            sDEvaluator.UXEvaluatorID = uXEvaluatorID;
            sDEvaluator.UXEvaluator = uXEvaluator;
            sDEvaluator.Session_fk = session_fk;
            sDEvaluator.Duration = duration;
            sDEvaluator.Timestamp = timestamp;
            return sDEvaluator;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UXEvaluatorID
        {
            get
            {
                return _UXEvaluatorID;
            }
            set
            {
                if (_UXEvaluatorID != value)
                {
                    OnUXEvaluatorIDChanging(value);
                    ReportPropertyChanging("UXEvaluatorID");
                    _UXEvaluatorID = StructuralObject.SetValidValue(value, "UXEvaluatorID");
                    ReportPropertyChanged("UXEvaluatorID");
                    OnUXEvaluatorIDChanged();
                }
            }
        }
        private global::System.Int32 _UXEvaluatorID;
        partial void OnUXEvaluatorIDChanging(global::System.Int32 value);
        partial void OnUXEvaluatorIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UXEvaluator
        {
            get
            {
                return _UXEvaluator;
            }
            set
            {
                OnUXEvaluatorChanging(value);
                ReportPropertyChanging("UXEvaluator");
                _UXEvaluator = StructuralObject.SetValidValue(value, "UXEvaluator");
                ReportPropertyChanged("UXEvaluator");
                OnUXEvaluatorChanged();
            }
        }
        private global::System.Int32 _UXEvaluator;
        partial void OnUXEvaluatorChanging(global::System.Int32 value);
        partial void OnUXEvaluatorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnSession_fkChanging(value);
                ReportPropertyChanging("Session_fk");
                _Session_fk = StructuralObject.SetValidValue(value, "Session_fk");
                ReportPropertyChanged("Session_fk");
                OnSession_fkChanged();
            }
        }
        private global::System.Int32 _Session_fk;
        partial void OnSession_fkChanging(global::System.Int32 value);
        partial void OnSession_fkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnDurationChanging(value);
                ReportPropertyChanging("Duration");
                _Duration = StructuralObject.SetValidValue(value, "Duration");
                ReportPropertyChanged("Duration");
                OnDurationChanged();
            }
        }
        private global::System.Double _Duration;
        partial void OnDurationChanging(global::System.Double value);
        partial void OnDurationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnTimestampChanging(value);
                ReportPropertyChanging("Timestamp");
                _Timestamp = StructuralObject.SetValidValue(value, "Timestamp");
                ReportPropertyChanged("Timestamp");
                OnTimestampChanged();
            }
        }
        private global::System.DateTime _Timestamp;
        partial void OnTimestampChanging(global::System.DateTime value);
        partial void OnTimestampChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_SDEvaluator_RDSessions", "RDSession")]
        public RDSession RDSession
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDEvaluator_RDSessions", "RDSession").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDEvaluator_RDSessions", "RDSession").Value = value;
            }
        }
        /// <summary>
        /// Gets a reference to the RDSession in an associated entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RDSession> RDSessionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDEvaluator_RDSessions", "RDSession");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RDSession>("ReportingModel.FK_SDEvaluator_RDSessions", "RDSession", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="SDLatency")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SDLatency : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SDLatency object.
        /// </summary>
        /// <param name="latencyID">Initial value of the LatencyID property.</param>
        /// <param name="latency">Initial value of the Latency property.</param>
        /// <param name="session_fk">Initial value of the Session_fk property.</param>
        /// <param name="duration">Initial value of the Duration property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        public static SDLatency CreateSDLatency(global::System.Int32 latencyID, global::System.Int32 latency, global::System.Int32 session_fk, global::System.Double duration, global::System.DateTime timestamp)
        {
            SDLatency sDLatency = new SDLatency();
            sDLatency.LatencyID = latencyID;
            sDLatency.Latency = latency;
            sDLatency.Session_fk = session_fk;
            sDLatency.Duration = duration;
            sDLatency.Timestamp = timestamp;
            return sDLatency;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LatencyID
        {
            get
            {
                return _LatencyID;
            }
            set
            {
                if (_LatencyID != value)
                {
                    OnLatencyIDChanging(value);
                    ReportPropertyChanging("LatencyID");
                    _LatencyID = StructuralObject.SetValidValue(value, "LatencyID");
                    ReportPropertyChanged("LatencyID");
                    OnLatencyIDChanged();
                }
            }
        }
        private global::System.Int32 _LatencyID;
        partial void OnLatencyIDChanging(global::System.Int32 value);
        partial void OnLatencyIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Latency
        {
            get
            {
                return _Latency;
            }
            set
            {
                OnLatencyChanging(value);
                ReportPropertyChanging("Latency");
                _Latency = StructuralObject.SetValidValue(value, "Latency");
                ReportPropertyChanged("Latency");
                OnLatencyChanged();
            }
        }
        private global::System.Int32 _Latency;
        partial void OnLatencyChanging(global::System.Int32 value);
        partial void OnLatencyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnSession_fkChanging(value);
                ReportPropertyChanging("Session_fk");
                _Session_fk = StructuralObject.SetValidValue(value, "Session_fk");
                ReportPropertyChanged("Session_fk");
                OnSession_fkChanged();
            }
        }
        private global::System.Int32 _Session_fk;
        partial void OnSession_fkChanging(global::System.Int32 value);
        partial void OnSession_fkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnDurationChanging(value);
                ReportPropertyChanging("Duration");
                _Duration = StructuralObject.SetValidValue(value, "Duration");
                ReportPropertyChanged("Duration");
                OnDurationChanged();
            }
        }
        private global::System.Double _Duration;
        partial void OnDurationChanging(global::System.Double value);
        partial void OnDurationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnTimestampChanging(value);
                ReportPropertyChanging("Timestamp");
                _Timestamp = StructuralObject.SetValidValue(value, "Timestamp");
                ReportPropertyChanged("Timestamp");
                OnTimestampChanged();
            }
        }
        private global::System.DateTime _Timestamp;
        partial void OnTimestampChanging(global::System.DateTime value);
        partial void OnTimestampChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_SDLatency_RDSessions", "RDSession")]
        public RDSession RDSession
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDLatency_RDSessions", "RDSession").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDLatency_RDSessions", "RDSession").Value = value;
            }
        }
        /// <summary>
        /// Gets a reference to the RDSession in an associated entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RDSession> RDSessionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDLatency_RDSessions", "RDSession");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RDSession>("ReportingModel.FK_SDLatency_RDSessions", "RDSession", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="SDTransProtocol")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SDTransProtocol : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SDTransProtocol object.
        /// </summary>
        /// <param name="sDTransProtocolID">Initial value of the SDTransProtocolID property.</param>
        /// <param name="sDTransProtocol1">Initial value of the SDTransProtocol1 property.</param>
        /// <param name="session_fk">Initial value of the Session_fk property.</param>
        /// <param name="duration">Initial value of the Duration property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        public static SDTransProtocol CreateSDTransProtocol(global::System.Int32 sDTransProtocolID, global::System.Int32 sDTransProtocol1, global::System.Int32 session_fk, global::System.Double duration, global::System.DateTime timestamp)
        {
            SDTransProtocol sDTransProtocol = new SDTransProtocol();
            sDTransProtocol.SDTransProtocolID = sDTransProtocolID;
            sDTransProtocol.SDTransProtocol1 = sDTransProtocol1;
            sDTransProtocol.Session_fk = session_fk;
            sDTransProtocol.Duration = duration;
            sDTransProtocol.Timestamp = timestamp;
            return sDTransProtocol;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SDTransProtocolID
        {
            get
            {
                return _SDTransProtocolID;
            }
            set
            {
                if (_SDTransProtocolID != value)
                {
                    OnSDTransProtocolIDChanging(value);
                    ReportPropertyChanging("SDTransProtocolID");
                    _SDTransProtocolID = StructuralObject.SetValidValue(value, "SDTransProtocolID");
                    ReportPropertyChanged("SDTransProtocolID");
                    OnSDTransProtocolIDChanged();
                }
            }
        }
        private global::System.Int32 _SDTransProtocolID;
        partial void OnSDTransProtocolIDChanging(global::System.Int32 value);
        partial void OnSDTransProtocolIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SDTransProtocol1
        {
            get
            {
                return _SDTransProtocol1;
            }
            set
            {
                OnSDTransProtocol1Changing(value);
                ReportPropertyChanging("SDTransProtocol1");
                _SDTransProtocol1 = StructuralObject.SetValidValue(value, "SDTransProtocol1");
                ReportPropertyChanged("SDTransProtocol1");
                OnSDTransProtocol1Changed();
            }
        }
        private global::System.Int32 _SDTransProtocol1;
        partial void OnSDTransProtocol1Changing(global::System.Int32 value);
        partial void OnSDTransProtocol1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnSession_fkChanging(value);
                ReportPropertyChanging("Session_fk");
                _Session_fk = StructuralObject.SetValidValue(value, "Session_fk");
                ReportPropertyChanged("Session_fk");
                OnSession_fkChanged();
            }
        }
        private global::System.Int32 _Session_fk;
        partial void OnSession_fkChanging(global::System.Int32 value);
        partial void OnSession_fkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnDurationChanging(value);
                ReportPropertyChanging("Duration");
                _Duration = StructuralObject.SetValidValue(value, "Duration");
                ReportPropertyChanged("Duration");
                OnDurationChanged();
            }
        }
        private global::System.Double _Duration;
        partial void OnDurationChanging(global::System.Double value);
        partial void OnDurationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnTimestampChanging(value);
                ReportPropertyChanging("Timestamp");
                _Timestamp = StructuralObject.SetValidValue(value, "Timestamp");
                ReportPropertyChanged("Timestamp");
                OnTimestampChanged();
            }
        }
        private global::System.DateTime _Timestamp;
        partial void OnTimestampChanging(global::System.DateTime value);
        partial void OnTimestampChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_SDTransProtocol_RDSessions", "RDSession")]
        public RDSession RDSession
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDTransProtocol_RDSessions", "RDSession").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDTransProtocol_RDSessions", "RDSession").Value = value;
            }
        }
        /// <summary>
        /// Gets a reference to the RDSession in an associated entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RDSession> RDSessionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_SDTransProtocol_RDSessions", "RDSession");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RDSession>("ReportingModel.FK_SDTransProtocol_RDSessions", "RDSession", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="SessionType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SessionType : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SessionType object.
        /// </summary>
        /// <param name="sessionType_ID">Initial value of the SessionType_ID property.</param>
        /// <param name="sessionType1">Initial value of the SessionType1 property.</param>
        public static SessionType CreateSessionType(global::System.Int32 sessionType_ID, global::System.String sessionType1)
        {
            SessionType sessionType = new SessionType();
            sessionType.SessionType_ID = sessionType_ID;
            sessionType.SessionType1 = sessionType1;
            return sessionType;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SessionType_ID
        {
            get
            {
                return _SessionType_ID;
            }
            set
            {
                if (_SessionType_ID != value)
                {
                    OnSessionType_IDChanging(value);
                    ReportPropertyChanging("SessionType_ID");
                    _SessionType_ID = StructuralObject.SetValidValue(value, "SessionType_ID");
                    ReportPropertyChanged("SessionType_ID");
                    OnSessionType_IDChanged();
                }
            }
        }
        private global::System.Int32 _SessionType_ID;
        partial void OnSessionType_IDChanging(global::System.Int32 value);
        partial void OnSessionType_IDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SessionType1
        {
            get
            {
                return _SessionType1;
            }
            set
            {
                OnSessionType1Changing(value);
                ReportPropertyChanging("SessionType1");
                _SessionType1 = StructuralObject.SetValidValue(value, false, "SessionType1");
                ReportPropertyChanged("SessionType1");
                OnSessionType1Changed();
            }
        }
        private global::System.String _SessionType1;
        partial void OnSessionType1Changing(global::System.String value);
        partial void OnSessionType1Changed();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_RDSessions_SessionTypes", "RDSession")]
        public EntityCollection<RDSession> RDSessions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RDSession>("ReportingModel.FK_RDSessions_SessionTypes", "RDSession");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RDSession>("ReportingModel.FK_RDSessions_SessionTypes", "RDSession", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="Site")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Site : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Site object.
        /// </summary>
        /// <param name="site_ID">Initial value of the Site_ID property.</param>
        /// <param name="farm_fk">Initial value of the Farm_fk property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Site CreateSite(global::System.Int32 site_ID, global::System.Int32 farm_fk, global::System.String name)
        {
            Site site = new Site();
            site.Site_ID = site_ID;
            site.Farm_fk = farm_fk;
            site.Name = name;
            return site;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Site_ID
        {
            get
            {
                return _Site_ID;
            }
            set
            {
                if (_Site_ID != value)
                {
                    OnSite_IDChanging(value);
                    ReportPropertyChanging("Site_ID");
                    _Site_ID = StructuralObject.SetValidValue(value, "Site_ID");
                    ReportPropertyChanged("Site_ID");
                    OnSite_IDChanged();
                }
            }
        }
        private global::System.Int32 _Site_ID;
        partial void OnSite_IDChanging(global::System.Int32 value);
        partial void OnSite_IDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Farm_fk
        {
            get
            {
                return _Farm_fk;
            }
            set
            {
                OnFarm_fkChanging(value);
                ReportPropertyChanging("Farm_fk");
                _Farm_fk = StructuralObject.SetValidValue(value, "Farm_fk");
                ReportPropertyChanged("Farm_fk");
                OnFarm_fkChanged();
            }
        }
        private global::System.Int32 _Farm_fk;
        partial void OnFarm_fkChanging(global::System.Int32 value);
        partial void OnFarm_fkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ServerHash
        {
            get
            {
                return _ServerHash;
            }
            set
            {
                OnServerHashChanging(value);
                ReportPropertyChanging("ServerHash");
                _ServerHash = StructuralObject.SetValidValue(value, true, "ServerHash");
                ReportPropertyChanged("ServerHash");
                OnServerHashChanged();
            }
        }
        private global::System.String _ServerHash;
        partial void OnServerHashChanging(global::System.String value);
        partial void OnServerHashChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HPoolHash
        {
            get
            {
                return _HPoolHash;
            }
            set
            {
                OnHPoolHashChanging(value);
                ReportPropertyChanging("HPoolHash");
                _HPoolHash = StructuralObject.SetValidValue(value, true, "HPoolHash");
                ReportPropertyChanged("HPoolHash");
                OnHPoolHashChanged();
            }
        }
        private global::System.String _HPoolHash;
        partial void OnHPoolHashChanging(global::System.String value);
        partial void OnHPoolHashChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_Sites", "Machine")]
        public EntityCollection<Machine> Machines
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Machine>("ReportingModel.FK_Machines_Sites", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Machine>("ReportingModel.FK_Machines_Sites", "Machine", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Sites_Farms", "Farm")]
        public Farm Farm
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Farm>("ReportingModel.FK_Sites_Farms", "Farm").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Farm>("ReportingModel.FK_Sites_Farms", "Farm").Value = value;
            }
        }
        /// <summary>
        /// Gets a reference to the Farm in an associated entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Farm> FarmReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Farm>("ReportingModel.FK_Sites_Farms", "Farm");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Farm>("ReportingModel.FK_Sites_Farms", "Farm", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="TerminalServer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TerminalServer : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TerminalServer object.
        /// </summary>
        /// <param name="terminalServer_ID">Initial value of the TerminalServer_ID property.</param>
        public static TerminalServer CreateTerminalServer(global::System.String terminalServer_ID)
        {
            TerminalServer terminalServer = new TerminalServer();
            terminalServer.TerminalServer_ID = terminalServer_ID;
            return terminalServer;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TerminalServer_ID
        {
            get
            {
                return _TerminalServer_ID;
            }
            set
            {
                if (_TerminalServer_ID != value)
                {
                    OnTerminalServer_IDChanging(value);
                    ReportPropertyChanging("TerminalServer_ID");
                    _TerminalServer_ID = StructuralObject.SetValidValue(value, false, "TerminalServer_ID");
                    ReportPropertyChanged("TerminalServer_ID");
                    OnTerminalServer_IDChanged();
                }
            }
        }
        private global::System.String _TerminalServer_ID;
        partial void OnTerminalServer_IDChanging(global::System.String value);
        partial void OnTerminalServer_IDChanged();
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_TerminalServers", "Machine")]
        public Machine Machine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_TerminalServers", "Machine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_TerminalServers", "Machine").Value = value;
            }
        }
        /// <summary>
        /// Gets a reference to the Machine in an associated entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Machine> MachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_TerminalServers", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_Machines_TerminalServers", "Machine", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
