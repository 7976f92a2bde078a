/*
 * Entity Framework entity for one application connection row, keyed by Application_ID and linked
 * to an RDSession through the FK_ApplicationConnections_RDSessions relationship. The factory fills
 * every scalar through its public setter, so each value goes through the same change path. Each
 * scalar setter runs, in order, its partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged and its partial Changed hook. The two
 * navigation properties keep no fields: they read and write through the entity's
 * RelationshipManager by relationship name and role.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;

namespace ReportingHelpers
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="ApplicationConnection")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class ApplicationConnection : EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new ApplicationConnection object.
		/// </summary>
		/// <param name="application_ID">Initial value of the Application_ID property.</param>
		/// <param name="pID">Initial value of the PID property.</param>
		/// <param name="applicationName">Initial value of the ApplicationName property.</param>
		/// <param name="started">Initial value of the Started property.</param>
		/// <param name="ended">Initial value of the Ended property.</param>
		/// <param name="session_fk">Initial value of the Session_fk property.</param>
		public static ApplicationConnection CreateApplicationConnection(global::System.Int32 application_ID, global::System.Int32 pID, global::System.String applicationName, global::System.DateTime started, global::System.DateTime ended, global::System.Int32 session_fk)
		{
			// The object is created with new and is not added to any context here, so the caller
			// must attach or add it before it is saved. Each assignment below goes through a
			// setter and its hooks rather than straight to a field.
			ApplicationConnection applicationConnection = new ApplicationConnection();
			applicationConnection.Application_ID = application_ID;
			applicationConnection.PID = pID;
			// A null name throws here, because the ApplicationName setter passes false as the
			// nullable flag to SetValidValue.
			applicationConnection.ApplicationName = applicationName;
			applicationConnection.Started = started;
			applicationConnection.Ended = ended;
			applicationConnection.Session_fk = session_fk;
			return applicationConnection;
		}
		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 Application_ID
		{
			get
			{
				return _Application_ID;
			}
			set
			{
				// Only this key setter checks for equality first, so assigning the current value
				// raises no notifications and calls neither hook.
				if (_Application_ID != value)
				{
					// Both hooks run around the report calls, so a hook can check or reject the
					// new value before change tracking sees it. If no other part of this partial
					// class implements them, the calls do nothing.
					OnApplication_IDChanging(value);
					ReportPropertyChanging("Application_ID");
					_Application_ID = StructuralObject.SetValidValue(value, "Application_ID");
					ReportPropertyChanged("Application_ID");
					OnApplication_IDChanged();
				}
			}
		}
		/// <summary>
		/// Backing store for the entity key; the code shown writes it only through the setter
		/// above.
		/// </summary>
		private global::System.Int32 _Application_ID;
		partial void OnApplication_IDChanging(global::System.Int32 value);
		partial void OnApplication_IDChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 PID
		{
			get
			{
				return _PID;
			}
			set
			{
				// There is no equality check here, so assigning the same PID still calls both
				// hooks and reports the property as changing.
				OnPIDChanging(value);
				ReportPropertyChanging("PID");
				_PID = StructuralObject.SetValidValue(value, "PID");
				ReportPropertyChanged("PID");
				OnPIDChanged();
			}
		}
		private global::System.Int32 _PID;
		partial void OnPIDChanging(global::System.Int32 value);
		partial void OnPIDChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String ApplicationName
		{
			get
			{
				return _ApplicationName;
			}
			set
			{
				OnApplicationNameChanging(value);
				ReportPropertyChanging("ApplicationName");
				// The false argument marks the property as non-nullable, so null is rejected
				// before the field is written.
				_ApplicationName = StructuralObject.SetValidValue(value, false, "ApplicationName");
				ReportPropertyChanged("ApplicationName");
				OnApplicationNameChanged();
			}
		}
		private global::System.String _ApplicationName;
		partial void OnApplicationNameChanging(global::System.String value);
		partial void OnApplicationNameChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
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
				OnStartedChanging(value);
				ReportPropertyChanging("Started");
				_Started = StructuralObject.SetValidValue(value, "Started");
				ReportPropertyChanged("Started");
				OnStartedChanged();
			}
		}
		private global::System.DateTime _Started;
		partial void OnStartedChanging(global::System.DateTime value);
		partial void OnStartedChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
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
				// Ended gets the same steps as Started. Nothing here compares the two times.
				OnEndedChanging(value);
				ReportPropertyChanging("Ended");
				_Ended = StructuralObject.SetValidValue(value, "Ended");
				ReportPropertyChanged("Ended");
				OnEndedChanged();
			}
		}
		private global::System.DateTime _Ended;
		partial void OnEndedChanging(global::System.DateTime value);
		partial void OnEndedChanged();
		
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
				// Session_fk is a plain integer; this setter only touches its own field and does
				// not read or change the RDSession navigation property.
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
		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_ApplicationConnections_RDSessions", "RDSession")]
		public RDSession RDSession
		{
			get
			{
				// The reference is looked up by relationship name and role on every access. Value
				// is null when no related session is loaded or set.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_ApplicationConnections_RDSessions", "RDSession").Value;
			}
			// Assigning through the reference lets the relationship manager record the new
			// association, not just a field change.
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_ApplicationConnections_RDSessions", "RDSession").Value = value;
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
				// Returns the reference object itself, so callers can reach members such as Load
				// and IsLoaded that the RDSession property does not expose.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDSession>("ReportingModel.FK_ApplicationConnections_RDSessions", "RDSession");
			}
			set
			{
				// A null assignment is ignored, and the current reference is kept. A non-null
				// reference, such as one rebuilt by data-contract deserialization, is wired in
				// through InitializeRelatedReference.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RDSession>("ReportingModel.FK_ApplicationConnections_RDSessions", "RDSession", value);
				}
			}
		}
		#endregion
	}
}
