/*
 * Defines an Entity Framework entity for one row of logon timing data, linked to an RDSession
 * through the FK_LogonDetails_RDSessions relationship. Each scalar property writes a private
 * backing field between ReportPropertyChanging and ReportPropertyChanged calls, so the object
 * context's change tracker sees every write. CreateLogonDetail builds a full instance by going
 * through those same setters. The RDSession and RDSessionReference properties do not hold any
 * state of their own; both read and write through the RelationshipManager that EntityObject
 * supplies.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ReportingHelpers
{
    /// <summary>
    /// The EDM attribute ties this class to the LogonDetail type in the ReportingModel conceptual
    /// model. IsReference=true makes the data contract serializer keep object identity, so an
    /// entity reached twice in a graph is written once and then referenced.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="LogonDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LogonDetail : EntityObject
    {
        /// <summary>
        /// Backing field for the entity key; it is changed only through the LDID setter so that
        /// tracking is notified.
        /// </summary>
        private int _LDID;
        /// <summary>
        /// Holds the related session's id as a plain integer; its setter does not read or change
        /// the RDSession navigation property.
        /// </summary>
        private int _Session_fk;
        private int _LogonDur;
        private int _ConnDuration;
        private int _AuthDuration;
        private int _RASPolicyLookup;
        private int _LogonHostPreperation;
        private int _GroupPolicyLoadTime;
        private int _UserProfileLoadTime;
        private int _DesktopLoadTime;
        private int _OthersDuration;
        /// <summary>
        /// The only reference-typed scalar; its setter rejects null, unlike the value-type fields.
        /// </summary>
        private string _UserProfile;
        private System.DateTime _Timestamp;
        /// <summary>
        /// Fills all thirteen non-nullable scalars in one call, so a new entity has every required
        /// column set before it is added to a context. UserProfile must not be null, or its setter
        /// throws before the object is returned.
        /// </summary>
        public static LogonDetail CreateLogonDetail(int lDID, int session_fk, int logonDur, int connDuration, int authDuration, int rASPolicyLookup, int logonHostPreperation, int groupPolicyLoadTime, int userProfileLoadTime, int desktopLoadTime, int othersDuration, string userProfile, global::System.DateTime timestamp)
        {
            // Assignments go through the public setters rather than the fields, so each one raises
            // the change notifications that EntityObject tracks.
            LogonDetail logonDetail = new LogonDetail();
            logonDetail.LDID = lDID;
            logonDetail.Session_fk = session_fk;
            logonDetail.LogonDur = logonDur;
            logonDetail.ConnDuration = connDuration;
            logonDetail.AuthDuration = authDuration;
            logonDetail.RASPolicyLookup = rASPolicyLookup;
            logonDetail.LogonHostPreperation = logonHostPreperation;
            logonDetail.GroupPolicyLoadTime = groupPolicyLoadTime;
            logonDetail.UserProfileLoadTime = userProfileLoadTime;
            logonDetail.DesktopLoadTime = desktopLoadTime;
            logonDetail.OthersDuration = othersDuration;
            logonDetail.UserProfile = userProfile;
            logonDetail.Timestamp = timestamp;
            return logonDetail;
        }
        /// <summary>
        /// EntityKeyProperty=true marks LDID as the key that Entity Framework uses to identify the
        /// entity among tracked objects.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int LDID
        {
            get
            {
                return this._LDID;
            }
            set
            {
                // Unlike the other setters, the key setter returns early when the value is
                // unchanged. For example, if LDID is 5, setting 5 raises no notifications, while
                // setting 7 raises Changing, writes 7, then raises Changed.
                if ((this._LDID != value))
                {
                    this.ReportPropertyChanging("LDID");
                    // For an int, SetValidValue just hands the value back. The call sits between
                    // the two Report calls so that the tracker sees the value before and after the
                    // write.
                    this._LDID = StructuralObject.SetValidValue(value, "LDID");
                    this.ReportPropertyChanged("LDID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Session_fk
        {
            get
            {
                return this._Session_fk;
            }
            set
            {
                // There is no equality check here, so assigning the current value still raises
                // both notifications and can mark the property as modified.
                this.ReportPropertyChanging("Session_fk");
                this._Session_fk = StructuralObject.SetValidValue(value, "Session_fk");
                this.ReportPropertyChanged("Session_fk");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int LogonDur
        {
            get
            {
                return this._LogonDur;
            }
            set
            {
                this.ReportPropertyChanging("LogonDur");
                this._LogonDur = StructuralObject.SetValidValue(value, "LogonDur");
                this.ReportPropertyChanged("LogonDur");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ConnDuration
        {
            get
            {
                return this._ConnDuration;
            }
            set
            {
                this.ReportPropertyChanging("ConnDuration");
                this._ConnDuration = StructuralObject.SetValidValue(value, "ConnDuration");
                this.ReportPropertyChanged("ConnDuration");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int AuthDuration
        {
            get
            {
                return this._AuthDuration;
            }
            set
            {
                this.ReportPropertyChanging("AuthDuration");
                this._AuthDuration = StructuralObject.SetValidValue(value, "AuthDuration");
                this.ReportPropertyChanged("AuthDuration");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int RASPolicyLookup
        {
            get
            {
                return this._RASPolicyLookup;
            }
            set
            {
                this.ReportPropertyChanging("RASPolicyLookup");
                this._RASPolicyLookup = StructuralObject.SetValidValue(value, "RASPolicyLookup");
                this.ReportPropertyChanged("RASPolicyLookup");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int LogonHostPreperation
        {
            get
            {
                return this._LogonHostPreperation;
            }
            set
            {
                this.ReportPropertyChanging("LogonHostPreperation");
                this._LogonHostPreperation = StructuralObject.SetValidValue(value, "LogonHostPreperation");
                this.ReportPropertyChanged("LogonHostPreperation");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int GroupPolicyLoadTime
        {
            get
            {
                return this._GroupPolicyLoadTime;
            }
            set
            {
                this.ReportPropertyChanging("GroupPolicyLoadTime");
                this._GroupPolicyLoadTime = StructuralObject.SetValidValue(value, "GroupPolicyLoadTime");
                this.ReportPropertyChanged("GroupPolicyLoadTime");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserProfileLoadTime
        {
            get
            {
                return this._UserProfileLoadTime;
            }
            set
            {
                this.ReportPropertyChanging("UserProfileLoadTime");
                this._UserProfileLoadTime = StructuralObject.SetValidValue(value, "UserProfileLoadTime");
                this.ReportPropertyChanged("UserProfileLoadTime");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int DesktopLoadTime
        {
            get
            {
                return this._DesktopLoadTime;
            }
            set
            {
                this.ReportPropertyChanging("DesktopLoadTime");
                this._DesktopLoadTime = StructuralObject.SetValidValue(value, "DesktopLoadTime");
                this.ReportPropertyChanged("DesktopLoadTime");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int OthersDuration
        {
            get
            {
                return this._OthersDuration;
            }
            set
            {
                this.ReportPropertyChanging("OthersDuration");
                this._OthersDuration = StructuralObject.SetValidValue(value, "OthersDuration");
                this.ReportPropertyChanged("OthersDuration");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string UserProfile
        {
            get
            {
                return this._UserProfile;
            }
            set
            {
                this.ReportPropertyChanging("UserProfile");
                // The false argument tells SetValidValue that null is not allowed, so assigning
                // null throws a ConstraintException. Because ReportPropertyChanging has already
                // run by then, the Changed notification is skipped.
                this._UserProfile = StructuralObject.SetValidValue(value, false, "UserProfile");
                this.ReportPropertyChanged("UserProfile");
            }
        }
        /// <summary>
        /// This property carries no time zone handling of its own; it stores whatever DateTime it
        /// receives.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                this.ReportPropertyChanging("Timestamp");
                this._Timestamp = StructuralObject.SetValidValue(value, "Timestamp");
                this.ReportPropertyChanged("Timestamp");
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related session out of XML and SOAP output, while
        /// DataMember still includes it for the data contract serializer. This lets a session and
        /// its details round-trip together without XML cycles.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_LogonDetails_RDSessions", "RDSession")]
        public RDSession RDSession
        {
            get
            {
                // Returns the currently related RDSession, or null if none is attached or it has
                // not been loaded. Assigning Value in the setter below changes the relationship in
                // the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_LogonDetails_RDSessions", "RDSession").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_LogonDetails_RDSessions", "RDSession").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, which lets callers check or trigger loading of the
        /// related session and set its key without fetching the entity. It is hidden from designers
        /// because the RDSession property is the usual way in.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RDSession> RDSessionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_LogonDetails_RDSessions", "RDSession");
            }
            set
            {
                // Null is ignored, so the reference held by the RelationshipManager is never
                // cleared through this setter. A non-null value is attached with
                // InitializeRelatedReference, which the data contract serializer relies on when
                // rebuilding an entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RDSession>("ReportingModel.FK_LogonDetails_RDSessions", "RDSession", value);
                }
            }
        }
    }
}
