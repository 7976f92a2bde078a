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
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="TimeZone")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TimeZone : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TimeZone object.
        /// </summary>
        /// <param name="timeZone_ID">Initial value of the TimeZone_ID property.</param>
        /// <param name="timeZoneName">Initial value of the TimeZoneName property.</param>
        /// <param name="uTCOffset">Initial value of the UTCOffset property.</param>
        /// <param name="dLSOffset">Initial value of the DLSOffset property.</param>
        public static TimeZone CreateTimeZone(global::System.Int32 timeZone_ID, global::System.String timeZoneName, global::System.Double uTCOffset, global::System.Double dLSOffset)
        {
            TimeZone timeZone = new TimeZone();
            timeZone.TimeZone_ID = timeZone_ID;
            timeZone.TimeZoneName = timeZoneName;
            timeZone.UTCOffset = uTCOffset;
            timeZone.DLSOffset = dLSOffset;
            return timeZone;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TimeZone_ID
        {
            get
            {
                return _TimeZone_ID;
            }
            set
            {
                if (_TimeZone_ID != value)
                {
                    OnTimeZone_IDChanging(value);
                    ReportPropertyChanging("TimeZone_ID");
                    _TimeZone_ID = StructuralObject.SetValidValue(value, "TimeZone_ID");
                    ReportPropertyChanged("TimeZone_ID");
                    OnTimeZone_IDChanged();
                }
            }
        }
        private global::System.Int32 _TimeZone_ID;
        partial void OnTimeZone_IDChanging(global::System.Int32 value);
        partial void OnTimeZone_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TimeZoneName
        {
            get
            {
                return _TimeZoneName;
            }
            set
            {
                OnTimeZoneNameChanging(value);
                ReportPropertyChanging("TimeZoneName");
                _TimeZoneName = StructuralObject.SetValidValue(value, false, "TimeZoneName");
                ReportPropertyChanged("TimeZoneName");
                OnTimeZoneNameChanged();
            }
        }
        private global::System.String _TimeZoneName;
        partial void OnTimeZoneNameChanging(global::System.String value);
        partial void OnTimeZoneNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double UTCOffset
        {
            get
            {
                return _UTCOffset;
            }
            set
            {
                OnUTCOffsetChanging(value);
                ReportPropertyChanging("UTCOffset");
                _UTCOffset = StructuralObject.SetValidValue(value, "UTCOffset");
                ReportPropertyChanged("UTCOffset");
                OnUTCOffsetChanged();
            }
        }
        private global::System.Double _UTCOffset;
        partial void OnUTCOffsetChanging(global::System.Double value);
        partial void OnUTCOffsetChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double DLSOffset
        {
            get
            {
                return _DLSOffset;
            }
            set
            {
                OnDLSOffsetChanging(value);
                ReportPropertyChanging("DLSOffset");
                _DLSOffset = StructuralObject.SetValidValue(value, "DLSOffset");
                ReportPropertyChanged("DLSOffset");
                OnDLSOffsetChanged();
            }
        }
        private global::System.Double _DLSOffset;
        partial void OnDLSOffsetChanging(global::System.Double value);
        partial void OnDLSOffsetChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_TimeZones", "Machine")]
        public EntityCollection<Machine> Machines
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Machine>("ReportingModel.FK_Machines_TimeZones", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Machine>("ReportingModel.FK_Machines_TimeZones", "Machine", value);
                }
            }
        }
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="User")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new User object.
        /// </summary>
        /// <param name="sID">Initial value of the SID property.</param>
        public static User CreateUser(global::System.Byte[] sID)
        {
            User user = new User();
            user.SID = sID;
            return user;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] SID
        {
            get
            {
                return StructuralObject.GetValidValue(_SID);
            }
            set
            {
                if (!StructuralObject.BinaryEquals(_SID, value))
                {
                    OnSIDChanging(value);
                    ReportPropertyChanging("SID");
                    _SID = StructuralObject.SetValidValue(value, false, "SID");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Username
        {
            get
            {
                return _Username;
            }
            set
            {
                OnUsernameChanging(value);
                ReportPropertyChanging("Username");
                _Username = StructuralObject.SetValidValue(value, true, "Username");
                ReportPropertyChanged("Username");
                OnUsernameChanged();
            }
        }
        private global::System.String _Username;
        partial void OnUsernameChanging(global::System.String value);
        partial void OnUsernameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                OnFirstNameChanging(value);
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, true, "FirstName");
                ReportPropertyChanged("FirstName");
                OnFirstNameChanged();
            }
        }
        private global::System.String _FirstName;
        partial void OnFirstNameChanging(global::System.String value);
        partial void OnFirstNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                OnLastNameChanging(value);
                ReportPropertyChanging("LastName");
                _LastName = StructuralObject.SetValidValue(value, true, "LastName");
                ReportPropertyChanged("LastName");
                OnLastNameChanged();
            }
        }
        private global::System.String _LastName;
        partial void OnLastNameChanging(global::System.String value);
        partial void OnLastNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true, "Email");
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private global::System.String _Email;
        partial void OnEmailChanging(global::System.String value);
        partial void OnEmailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeletedOn
        {
            get
            {
                return _DeletedOn;
            }
            set
            {
                OnDeletedOnChanging(value);
                ReportPropertyChanging("DeletedOn");
                _DeletedOn = StructuralObject.SetValidValue(value, "DeletedOn");
                ReportPropertyChanged("DeletedOn");
                OnDeletedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _DeletedOn;
        partial void OnDeletedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnDeletedOnChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Members_Users", "Member")]
        public EntityCollection<Member> Members
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Member>("ReportingModel.FK_Members_Users", "Member");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Member>("ReportingModel.FK_Members_Users", "Member", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_RDSessions_Users", "RDSession")]
        public EntityCollection<RDSession> RDSessions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RDSession>("ReportingModel.FK_RDSessions_Users", "RDSession");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RDSession>("ReportingModel.FK_RDSessions_Users", "RDSession", value);
                }
            }
        }
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="UserExperience")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UserExperience : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserExperience object.
        /// </summary>
        /// <param name="uEID">Initial value of the UEID property.</param>
        /// <param name="session_fk">Initial value of the Session_fk property.</param>
        /// <param name="reconnects">Initial value of the Reconnects property.</param>
        /// <param name="reconnects_CIR">Initial value of the Reconnects_CIR property.</param>
        /// <param name="disconnectReason">Initial value of the DisconnectReason property.</param>
        /// <param name="duration">Initial value of the Duration property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        public static UserExperience CreateUserExperience(global::System.Int32 uEID, global::System.Int32 session_fk, global::System.Int32 reconnects, global::System.Int32 reconnects_CIR, global::System.Int32 disconnectReason, global::System.Double duration, global::System.DateTime timestamp)
        {
            UserExperience userExperience = new UserExperience();
            userExperience.UEID = uEID;
            userExperience.Session_fk = session_fk;
            userExperience.Reconnects = reconnects;
            userExperience.Reconnects_CIR = reconnects_CIR;
            userExperience.DisconnectReason = disconnectReason;
            userExperience.Duration = duration;
            userExperience.Timestamp = timestamp;
            return userExperience;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UEID
        {
            get
            {
                return _UEID;
            }
            set
            {
                if (_UEID != value)
                {
                    OnUEIDChanging(value);
                    ReportPropertyChanging("UEID");
                    _UEID = StructuralObject.SetValidValue(value, "UEID");
                    ReportPropertyChanged("UEID");
                    OnUEIDChanged();
                }
            }
        }
        private global::System.Int32 _UEID;
        partial void OnUEIDChanging(global::System.Int32 value);
        partial void OnUEIDChanged();
    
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
        public global::System.Int32 Reconnects
        {
            get
            {
                return _Reconnects;
            }
            set
            {
                OnReconnectsChanging(value);
                ReportPropertyChanging("Reconnects");
                _Reconnects = StructuralObject.SetValidValue(value, "Reconnects");
                ReportPropertyChanged("Reconnects");
                OnReconnectsChanged();
            }
        }
        private global::System.Int32 _Reconnects;
        partial void OnReconnectsChanging(global::System.Int32 value);
        partial void OnReconnectsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Reconnects_CIR
        {
            get
            {
                return _Reconnects_CIR;
            }
            set
            {
                OnReconnects_CIRChanging(value);
                ReportPropertyChanging("Reconnects_CIR");
                _Reconnects_CIR = StructuralObject.SetValidValue(value, "Reconnects_CIR");
                ReportPropertyChanged("Reconnects_CIR");
                OnReconnects_CIRChanged();
            }
        }
        private global::System.Int32 _Reconnects_CIR;
        partial void OnReconnects_CIRChanging(global::System.Int32 value);
        partial void OnReconnects_CIRChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DisconnectReason
        {
            get
            {
                return _DisconnectReason;
            }
            set
            {
                OnDisconnectReasonChanging(value);
                ReportPropertyChanging("DisconnectReason");
                _DisconnectReason = StructuralObject.SetValidValue(value, "DisconnectReason");
                ReportPropertyChanged("DisconnectReason");
                OnDisconnectReasonChanged();
            }
        }
        private global::System.Int32 _DisconnectReason;
        partial void OnDisconnectReasonChanging(global::System.Int32 value);
        partial void OnDisconnectReasonChanged();
    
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
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_UserExperience_RDSessions", "RDSession")]
        public RDSession RDSession
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_UserExperience_RDSessions", "RDSession").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_UserExperience_RDSessions", "RDSession").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RDSession> RDSessionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_UserExperience_RDSessions", "RDSession");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RDSession>("ReportingModel.FK_UserExperience_RDSessions", "RDSession", value);
                }
            }
        }
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="UserProfileType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UserProfileType : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserProfileType object.
        /// </summary>
        /// <param name="userProfileType_ID">Initial value of the UserProfileType_ID property.</param>
        /// <param name="userProfileType1">Initial value of the UserProfileType1 property.</param>
        public static UserProfileType CreateUserProfileType(global::System.Int32 userProfileType_ID, global::System.String userProfileType1)
        {
            UserProfileType userProfileType = new UserProfileType();
            userProfileType.UserProfileType_ID = userProfileType_ID;
            userProfileType.UserProfileType1 = userProfileType1;
            return userProfileType;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserProfileType_ID
        {
            get
            {
                return _UserProfileType_ID;
            }
            set
            {
                if (_UserProfileType_ID != value)
                {
                    OnUserProfileType_IDChanging(value);
                    ReportPropertyChanging("UserProfileType_ID");
                    _UserProfileType_ID = StructuralObject.SetValidValue(value, "UserProfileType_ID");
                    ReportPropertyChanged("UserProfileType_ID");
                    OnUserProfileType_IDChanged();
                }
            }
        }
        private global::System.Int32 _UserProfileType_ID;
        partial void OnUserProfileType_IDChanging(global::System.Int32 value);
        partial void OnUserProfileType_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserProfileType1
        {
            get
            {
                return _UserProfileType1;
            }
            set
            {
                OnUserProfileType1Changing(value);
                ReportPropertyChanging("UserProfileType1");
                _UserProfileType1 = StructuralObject.SetValidValue(value, false, "UserProfileType1");
                ReportPropertyChanged("UserProfileType1");
                OnUserProfileType1Changed();
            }
        }
        private global::System.String _UserProfileType1;
        partial void OnUserProfileType1Changing(global::System.String value);
        partial void OnUserProfileType1Changed();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="VDIHost")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VDIHost : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VDIHost object.
        /// </summary>
        /// <param name="host_ID">Initial value of the Host_ID property.</param>
        public static VDIHost CreateVDIHost(global::System.String host_ID)
        {
            VDIHost vDIHost = new VDIHost();
            vDIHost.Host_ID = host_ID;
            return vDIHost;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Host_ID
        {
            get
            {
                return _Host_ID;
            }
            set
            {
                if (_Host_ID != value)
                {
                    OnHost_IDChanging(value);
                    ReportPropertyChanging("Host_ID");
                    _Host_ID = StructuralObject.SetValidValue(value, false, "Host_ID");
                    ReportPropertyChanged("Host_ID");
                    OnHost_IDChanged();
                }
            }
        }
        private global::System.String _Host_ID;
        partial void OnHost_IDChanging(global::System.String value);
        partial void OnHost_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> HostType_fk
        {
            get
            {
                return _HostType_fk;
            }
            set
            {
                OnHostType_fkChanging(value);
                ReportPropertyChanging("HostType_fk");
                _HostType_fk = StructuralObject.SetValidValue(value, "HostType_fk");
                ReportPropertyChanged("HostType_fk");
                OnHostType_fkChanged();
            }
        }
        private Nullable<global::System.Int32> _HostType_fk;
        partial void OnHostType_fkChanging(Nullable<global::System.Int32> value);
        partial void OnHostType_fkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TenantID
        {
            get
            {
                return StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                OnTenantIDChanging(value);
                ReportPropertyChanging("TenantID");
                _TenantID = StructuralObject.SetValidValue(value, true, "TenantID");
                ReportPropertyChanged("TenantID");
                OnTenantIDChanged();
            }
        }
        private global::System.Byte[] _TenantID;
        partial void OnTenantIDChanging(global::System.Byte[] value);
        partial void OnTenantIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] SubscriptionID
        {
            get
            {
                return StructuralObject.GetValidValue(_SubscriptionID);
            }
            set
            {
                OnSubscriptionIDChanging(value);
                ReportPropertyChanging("SubscriptionID");
                _SubscriptionID = StructuralObject.SetValidValue(value, true, "SubscriptionID");
                ReportPropertyChanged("SubscriptionID");
                OnSubscriptionIDChanged();
            }
        }
        private global::System.Byte[] _SubscriptionID;
        partial void OnSubscriptionIDChanging(global::System.Byte[] value);
        partial void OnSubscriptionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] AppID
        {
            get
            {
                return StructuralObject.GetValidValue(_AppID);
            }
            set
            {
                OnAppIDChanging(value);
                ReportPropertyChanging("AppID");
                _AppID = StructuralObject.SetValidValue(value, true, "AppID");
                ReportPropertyChanged("AppID");
                OnAppIDChanged();
            }
        }
        private global::System.Byte[] _AppID;
        partial void OnAppIDChanging(global::System.Byte[] value);
        partial void OnAppIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] AppKey
        {
            get
            {
                return StructuralObject.GetValidValue(_AppKey);
            }
            set
            {
                OnAppKeyChanging(value);
                ReportPropertyChanging("AppKey");
                _AppKey = StructuralObject.SetValidValue(value, true, "AppKey");
                ReportPropertyChanged("AppKey");
                OnAppKeyChanged();
            }
        }
        private global::System.Byte[] _AppKey;
        partial void OnAppKeyChanging(global::System.Byte[] value);
        partial void OnAppKeyChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Guests_VDIHosts", "Guest")]
        public EntityCollection<Guest> Guests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Guest>("ReportingModel.FK_Guests_VDIHosts", "Guest");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Guest>("ReportingModel.FK_Guests_VDIHosts", "Guest", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_VDIHosts_HostTypes", "HostType")]
        public HostType HostType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostType>("ReportingModel.FK_VDIHosts_HostTypes", "HostType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostType>("ReportingModel.FK_VDIHosts_HostTypes", "HostType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<HostType> HostTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostType>("ReportingModel.FK_VDIHosts_HostTypes", "HostType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostType>("ReportingModel.FK_VDIHosts_HostTypes", "HostType", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_VDIHosts", "Machine")]
        public Machine Machine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_VDIHosts", "Machine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_VDIHosts", "Machine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Machine> MachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_VDIHosts", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_Machines_VDIHosts", "Machine", value);
                }
            }
        }
        #endregion

    }

    #endregion

    #region ComplexTypes
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_ApplicationUsage_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_ApplicationUsage_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new sp_ApplicationUsage_Result object.
        /// </summary>
        /// <param name="application_Name">Initial value of the Application_Name property.</param>
        public static sp_ApplicationUsage_Result Createsp_ApplicationUsage_Result(global::System.String application_Name)
        {
            sp_ApplicationUsage_Result sp_ApplicationUsage_Result = new sp_ApplicationUsage_Result();
            sp_ApplicationUsage_Result.Application_Name = application_Name;
            return sp_ApplicationUsage_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Application_Name
        {
            get
            {
                return _Application_Name;
            }
            set
            {
                OnApplication_NameChanging(value);
                ReportPropertyChanging("Application_Name");
                _Application_Name = StructuralObject.SetValidValue(value, false, "Application_Name");
                ReportPropertyChanged("Application_Name");
                OnApplication_NameChanged();
            }
        }
        private global::System.String _Application_Name;
        partial void OnApplication_NameChanging(global::System.String value);
        partial void OnApplication_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NumOf_Times_Used
        {
            get
            {
                return _NumOf_Times_Used;
            }
            set
            {
                OnNumOf_Times_UsedChanging(value);
                ReportPropertyChanging("NumOf_Times_Used");
                _NumOf_Times_Used = StructuralObject.SetValidValue(value, "NumOf_Times_Used");
                ReportPropertyChanged("NumOf_Times_Used");
                OnNumOf_Times_UsedChanged();
            }
        }
        private Nullable<global::System.Int32> _NumOf_Times_Used;
        partial void OnNumOf_Times_UsedChanging(Nullable<global::System.Int32> value);
        partial void OnNumOf_Times_UsedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Total_Time
        {
            get
            {
                return _Total_Time;
            }
            set
            {
                OnTotal_TimeChanging(value);
                ReportPropertyChanging("Total_Time");
                _Total_Time = StructuralObject.SetValidValue(value, "Total_Time");
                ReportPropertyChanged("Total_Time");
                OnTotal_TimeChanged();
            }
        }
        private Nullable<global::System.Int32> _Total_Time;
        partial void OnTotal_TimeChanging(Nullable<global::System.Int32> value);
        partial void OnTotal_TimeChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_ApplicationUsage1_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_ApplicationUsage1_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new sp_ApplicationUsage1_Result object.
        /// </summary>
        /// <param name="application_Name">Initial value of the Application_Name property.</param>
        public static sp_ApplicationUsage1_Result Createsp_ApplicationUsage1_Result(global::System.String application_Name)
        {
            sp_ApplicationUsage1_Result sp_ApplicationUsage1_Result = new sp_ApplicationUsage1_Result();
            sp_ApplicationUsage1_Result.Application_Name = application_Name;
            return sp_ApplicationUsage1_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Application_Name
        {
            get
            {
                return _Application_Name;
            }
            set
            {
                OnApplication_NameChanging(value);
                ReportPropertyChanging("Application_Name");
                _Application_Name = StructuralObject.SetValidValue(value, false, "Application_Name");
                ReportPropertyChanged("Application_Name");
                OnApplication_NameChanged();
            }
        }
        private global::System.String _Application_Name;
        partial void OnApplication_NameChanging(global::System.String value);
        partial void OnApplication_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NumOf_Times_Used
        {
            get
            {
                return _NumOf_Times_Used;
            }
            set
            {
                OnNumOf_Times_UsedChanging(value);
                ReportPropertyChanging("NumOf_Times_Used");
                _NumOf_Times_Used = StructuralObject.SetValidValue(value, "NumOf_Times_Used");
                ReportPropertyChanged("NumOf_Times_Used");
                OnNumOf_Times_UsedChanged();
            }
        }
        private Nullable<global::System.Int32> _NumOf_Times_Used;
        partial void OnNumOf_Times_UsedChanging(Nullable<global::System.Int32> value);
        partial void OnNumOf_Times_UsedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Total_Time
        {
            get
            {
                return _Total_Time;
            }
            set
            {
                OnTotal_TimeChanging(value);
                ReportPropertyChanging("Total_Time");
                _Total_Time = StructuralObject.SetValidValue(value, "Total_Time");
                ReportPropertyChanged("Total_Time");
                OnTotal_TimeChanged();
            }
        }
        private Nullable<global::System.Int32> _Total_Time;
        partial void OnTotal_TimeChanging(Nullable<global::System.Int32> value);
        partial void OnTotal_TimeChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_ApplicationUsageByGroup_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_ApplicationUsageByGroup_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new sp_ApplicationUsageByGroup_Result object.
        /// </summary>
        /// <param name="application_Name">Initial value of the Application_Name property.</param>
        public static sp_ApplicationUsageByGroup_Result Createsp_ApplicationUsageByGroup_Result(global::System.String application_Name)
        {
            sp_ApplicationUsageByGroup_Result sp_ApplicationUsageByGroup_Result = new sp_ApplicationUsageByGroup_Result();
            sp_ApplicationUsageByGroup_Result.Application_Name = application_Name;
            return sp_ApplicationUsageByGroup_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Application_Name
        {
            get
            {
                return _Application_Name;
            }
            set
            {
                OnApplication_NameChanging(value);
                ReportPropertyChanging("Application_Name");
                _Application_Name = StructuralObject.SetValidValue(value, false, "Application_Name");
                ReportPropertyChanged("Application_Name");
                OnApplication_NameChanged();
            }
        }
        private global::System.String _Application_Name;
        partial void OnApplication_NameChanging(global::System.String value);
        partial void OnApplication_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NumOf_Times_Used
        {
            get
            {
                return _NumOf_Times_Used;
            }
            set
            {
                OnNumOf_Times_UsedChanging(value);
                ReportPropertyChanging("NumOf_Times_Used");
                _NumOf_Times_Used = StructuralObject.SetValidValue(value, "NumOf_Times_Used");
                ReportPropertyChanged("NumOf_Times_Used");
                OnNumOf_Times_UsedChanged();
            }
        }
        private Nullable<global::System.Int32> _NumOf_Times_Used;
        partial void OnNumOf_Times_UsedChanging(Nullable<global::System.Int32> value);
        partial void OnNumOf_Times_UsedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Total_Time
        {
            get
            {
                return _Total_Time;
            }
            set
            {
                OnTotal_TimeChanging(value);
                ReportPropertyChanging("Total_Time");
                _Total_Time = StructuralObject.SetValidValue(value, "Total_Time");
                ReportPropertyChanged("Total_Time");
                OnTotal_TimeChanged();
            }
        }
        private Nullable<global::System.Int32> _Total_Time;
        partial void OnTotal_TimeChanging(Nullable<global::System.Int32> value);
        partial void OnTotal_TimeChanged();

        #endregion

    }

    #endregion
    
}
