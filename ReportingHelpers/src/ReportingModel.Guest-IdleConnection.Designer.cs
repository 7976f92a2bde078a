using System;

namespace ReportingHelpers
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="Guest")]
    [global::System.Serializable()]
    public class Guest : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Guest object.
        /// </summary>
        /// <param name="hardware_ID">Initial value of the Hardware_ID property.</param>
        public static Guest CreateGuest(string hardware_ID)
        {
            Guest guest = new Guest();
            guest.Hardware_ID = hardware_ID;
            return guest;
        }

        private string _Hardware_ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hardware_ID
        {
            get
            {
                return _Hardware_ID;
            }
            set
            {
                if (_Hardware_ID != value)
                {
                    this.ReportPropertyChanging("Hardware_ID");
                    _Hardware_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Hardware_ID");
                    this.ReportPropertyChanged("Hardware_ID");
                }
            }
        }

        private string _Host_fk;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Host_fk
        {
            get
            {
                return _Host_fk;
            }
            set
            {
                this.ReportPropertyChanging("Host_fk");
                _Host_fk = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Host_fk");
                this.ReportPropertyChanged("Host_fk");
            }
        }

        private string _AzureResourceID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AzureResourceID
        {
            get
            {
                return _AzureResourceID;
            }
            set
            {
                this.ReportPropertyChanging("AzureResourceID");
                _AzureResourceID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AzureResourceID");
                this.ReportPropertyChanged("AzureResourceID");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_Guests", "Machine")]
        public Machine Machine
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_Guests", "Machine").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_Guests", "Machine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Machine> MachineReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_Machines_Guests", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_Machines_Guests", "Machine", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Guests_VDIHosts", "VDIHost")]
        public VDIHost VDIHost
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VDIHost>("ReportingModel.FK_Guests_VDIHosts", "VDIHost").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VDIHost>("ReportingModel.FK_Guests_VDIHosts", "VDIHost").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<VDIHost> VDIHostReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VDIHost>("ReportingModel.FK_Guests_VDIHosts", "VDIHost");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VDIHost>("ReportingModel.FK_Guests_VDIHosts", "VDIHost", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="HostPool")]
    [global::System.Serializable()]
    public class HostPool : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new HostPool object.
        /// </summary>
        /// <param name="uniqueHPool_ID">Initial value of the UniqueHPool_ID property.</param>
        /// <param name="hPool_Name">Initial value of the HPool_Name property.</param>
        /// <param name="hPool_Type">Initial value of the HPool_Type property.</param>
        /// <param name="hPool_MaxSess">Initial value of the HPool_MaxSess property.</param>
        public static HostPool CreateHostPool(string uniqueHPool_ID, string hPool_Name, global::System.Int32 hPool_Type, global::System.Int32 hPool_MaxSess)
        {
            HostPool hostPool = new HostPool();
            hostPool.UniqueHPool_ID = uniqueHPool_ID;
            hostPool.HPool_Name = hPool_Name;
            hostPool.HPool_Type = hPool_Type;
            hostPool.HPool_MaxSess = hPool_MaxSess;
            return hostPool;
        }

        private string _UniqueHPool_ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueHPool_ID
        {
            get
            {
                return _UniqueHPool_ID;
            }
            set
            {
                if (_UniqueHPool_ID != value)
                {
                    this.ReportPropertyChanging("UniqueHPool_ID");
                    _UniqueHPool_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "UniqueHPool_ID");
                    this.ReportPropertyChanged("UniqueHPool_ID");
                }
            }
        }

        private Nullable<global::System.Int32> _HPool_RASID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> HPool_RASID
        {
            get
            {
                return _HPool_RASID;
            }
            set
            {
                this.ReportPropertyChanging("HPool_RASID");
                _HPool_RASID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "HPool_RASID");
                this.ReportPropertyChanged("HPool_RASID");
            }
        }

        private string _HPool_Name;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HPool_Name
        {
            get
            {
                return _HPool_Name;
            }
            set
            {
                this.ReportPropertyChanging("HPool_Name");
                _HPool_Name = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "HPool_Name");
                this.ReportPropertyChanged("HPool_Name");
            }
        }

        private global::System.Int32 _HPool_Type;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 HPool_Type
        {
            get
            {
                return _HPool_Type;
            }
            set
            {
                this.ReportPropertyChanging("HPool_Type");
                _HPool_Type = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "HPool_Type");
                this.ReportPropertyChanged("HPool_Type");
            }
        }

        private global::System.Int32 _HPool_MaxSess;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 HPool_MaxSess
        {
            get
            {
                return _HPool_MaxSess;
            }
            set
            {
                this.ReportPropertyChanging("HPool_MaxSess");
                _HPool_MaxSess = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "HPool_MaxSess");
                this.ReportPropertyChanged("HPool_MaxSess");
            }
        }

        private Nullable<global::System.DateTime> _HPoolDeleted;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> HPoolDeleted
        {
            get
            {
                return _HPoolDeleted;
            }
            set
            {
                this.ReportPropertyChanging("HPoolDeleted");
                _HPoolDeleted = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "HPoolDeleted");
                this.ReportPropertyChanged("HPoolDeleted");
            }
        }

        private Nullable<global::System.DateTime> _HPoolCreated;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> HPoolCreated
        {
            get
            {
                return _HPoolCreated;
            }
            set
            {
                this.ReportPropertyChanging("HPoolCreated");
                _HPoolCreated = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "HPoolCreated");
                this.ReportPropertyChanged("HPoolCreated");
            }
        }

        private string _HPool_ProviderID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HPool_ProviderID
        {
            get
            {
                return _HPool_ProviderID;
            }
            set
            {
                this.ReportPropertyChanging("HPool_ProviderID");
                _HPool_ProviderID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HPool_ProviderID");
                this.ReportPropertyChanged("HPool_ProviderID");
            }
        }

        private Nullable<global::System.Int32> _HPool_Templated;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> HPool_Templated
        {
            get
            {
                return _HPool_Templated;
            }
            set
            {
                this.ReportPropertyChanging("HPool_Templated");
                _HPool_Templated = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "HPool_Templated");
                this.ReportPropertyChanged("HPool_Templated");
            }
        }

        private Nullable<global::System.Int32> _HPool_Autoscale;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> HPool_Autoscale
        {
            get
            {
                return _HPool_Autoscale;
            }
            set
            {
                this.ReportPropertyChanging("HPool_Autoscale");
                _HPool_Autoscale = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "HPool_Autoscale");
                this.ReportPropertyChanged("HPool_Autoscale");
            }
        }

        private Nullable<global::System.Int32> _HPool_RemoveHosts;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> HPool_RemoveHosts
        {
            get
            {
                return _HPool_RemoveHosts;
            }
            set
            {
                this.ReportPropertyChanging("HPool_RemoveHosts");
                _HPool_RemoveHosts = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "HPool_RemoveHosts");
                this.ReportPropertyChanged("HPool_RemoveHosts");
            }
        }

        private Nullable<global::System.Int32> _HPool_PowerOnDemand;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> HPool_PowerOnDemand
        {
            get
            {
                return _HPool_PowerOnDemand;
            }
            set
            {
                this.ReportPropertyChanging("HPool_PowerOnDemand");
                _HPool_PowerOnDemand = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "HPool_PowerOnDemand");
                this.ReportPropertyChanged("HPool_PowerOnDemand");
            }
        }

        private string _HPool_AzureID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HPool_AzureID
        {
            get
            {
                return _HPool_AzureID;
            }
            set
            {
                this.ReportPropertyChanging("HPool_AzureID");
                _HPool_AzureID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HPool_AzureID");
                this.ReportPropertyChanged("HPool_AzureID");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_HostPoolActions_HostPools", "HostPoolAction")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<HostPoolAction> HostPoolActions
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostPoolAction>("ReportingModel.FK_HostPoolActions_HostPools", "HostPoolAction");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostPoolAction>("ReportingModel.FK_HostPoolActions_HostPools", "HostPoolAction", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_HostPools", "Machine")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Machine> Machines
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Machine>("ReportingModel.FK_Machines_HostPools", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Machine>("ReportingModel.FK_Machines_HostPools", "Machine", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="HostPoolAction")]
    [global::System.Serializable()]
    public class HostPoolAction : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new HostPoolAction object.
        /// </summary>
        /// <param name="hostPoolActions_ID">Initial value of the HostPoolActions_ID property.</param>
        /// <param name="machine_fk">Initial value of the Machine_fk property.</param>
        /// <param name="hostPool_fk">Initial value of the HostPool_fk property.</param>
        /// <param name="action">Initial value of the Action property.</param>
        /// <param name="source">Initial value of the Source property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        public static HostPoolAction CreateHostPoolAction(global::System.Int32 hostPoolActions_ID, string machine_fk, string hostPool_fk, global::System.Int32 action, global::System.Int32 source, global::System.DateTime timestamp)
        {
            HostPoolAction hostPoolAction = new HostPoolAction();
            hostPoolAction.HostPoolActions_ID = hostPoolActions_ID;
            hostPoolAction.Machine_fk = machine_fk;
            hostPoolAction.HostPool_fk = hostPool_fk;
            hostPoolAction.Action = action;
            hostPoolAction.Source = source;
            hostPoolAction.Timestamp = timestamp;
            return hostPoolAction;
        }

        private global::System.Int32 _HostPoolActions_ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 HostPoolActions_ID
        {
            get
            {
                return _HostPoolActions_ID;
            }
            set
            {
                if (_HostPoolActions_ID != value)
                {
                    this.ReportPropertyChanging("HostPoolActions_ID");
                    _HostPoolActions_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "HostPoolActions_ID");
                    this.ReportPropertyChanged("HostPoolActions_ID");
                }
            }
        }

        private string _Machine_fk;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Machine_fk
        {
            get
            {
                return _Machine_fk;
            }
            set
            {
                this.ReportPropertyChanging("Machine_fk");
                _Machine_fk = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Machine_fk");
                this.ReportPropertyChanged("Machine_fk");
            }
        }

        private string _HostPool_fk;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostPool_fk
        {
            get
            {
                return _HostPool_fk;
            }
            set
            {
                this.ReportPropertyChanging("HostPool_fk");
                _HostPool_fk = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "HostPool_fk");
                this.ReportPropertyChanged("HostPool_fk");
            }
        }

        private global::System.Int32 _Action;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Action
        {
            get
            {
                return _Action;
            }
            set
            {
                this.ReportPropertyChanging("Action");
                _Action = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Action");
                this.ReportPropertyChanged("Action");
            }
        }

        private global::System.Int32 _Source;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Source
        {
            get
            {
                return _Source;
            }
            set
            {
                this.ReportPropertyChanging("Source");
                _Source = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Source");
                this.ReportPropertyChanged("Source");
            }
        }

        private global::System.DateTime _Timestamp;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Timestamp
        {
            get
            {
                return _Timestamp;
            }
            set
            {
                this.ReportPropertyChanging("Timestamp");
                _Timestamp = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Timestamp");
                this.ReportPropertyChanged("Timestamp");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_HostPoolActions_Machines", "Machine")]
        public Machine Machine
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_HostPoolActions_Machines", "Machine").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_HostPoolActions_Machines", "Machine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Machine> MachineReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_HostPoolActions_Machines", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_HostPoolActions_Machines", "Machine", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_HostPoolActions_HostPools", "HostPool")]
        public HostPool HostPool
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostPool>("ReportingModel.FK_HostPoolActions_HostPools", "HostPool").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostPool>("ReportingModel.FK_HostPoolActions_HostPools", "HostPool").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<HostPool> HostPoolReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostPool>("ReportingModel.FK_HostPoolActions_HostPools", "HostPool");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostPool>("ReportingModel.FK_HostPoolActions_HostPools", "HostPool", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="HostType")]
    [global::System.Serializable()]
    public class HostType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new HostType object.
        /// </summary>
        /// <param name="hostType_ID">Initial value of the HostType_ID property.</param>
        /// <param name="hostType1">Initial value of the HostType1 property.</param>
        public static HostType CreateHostType(global::System.Int32 hostType_ID, string hostType1)
        {
            HostType hostType = new HostType();
            hostType.HostType_ID = hostType_ID;
            hostType.HostType1 = hostType1;
            return hostType;
        }

        private global::System.Int32 _HostType_ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 HostType_ID
        {
            get
            {
                return _HostType_ID;
            }
            set
            {
                if (_HostType_ID != value)
                {
                    this.ReportPropertyChanging("HostType_ID");
                    _HostType_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "HostType_ID");
                    this.ReportPropertyChanged("HostType_ID");
                }
            }
        }

        private string _HostType1;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostType1
        {
            get
            {
                return _HostType1;
            }
            set
            {
                this.ReportPropertyChanging("HostType1");
                _HostType1 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "HostType1");
                this.ReportPropertyChanged("HostType1");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_VDIHosts_HostTypes", "VDIHost")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<VDIHost> VDIHosts
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VDIHost>("ReportingModel.FK_VDIHosts_HostTypes", "VDIHost");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VDIHost>("ReportingModel.FK_VDIHosts_HostTypes", "VDIHost", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="IdleConnection")]
    [global::System.Serializable()]
    public class IdleConnection : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new IdleConnection object.
        /// </summary>
        /// <param name="idleConnection_ID">Initial value of the IdleConnection_ID property.</param>
        /// <param name="started">Initial value of the Started property.</param>
        /// <param name="ended">Initial value of the Ended property.</param>
        /// <param name="rDConnection_fk">Initial value of the RDConnection_fk property.</param>
        public static IdleConnection CreateIdleConnection(global::System.Int32 idleConnection_ID, global::System.DateTime started, global::System.DateTime ended, global::System.Int32 rDConnection_fk)
        {
            IdleConnection idleConnection = new IdleConnection();
            idleConnection.IdleConnection_ID = idleConnection_ID;
            idleConnection.Started = started;
            idleConnection.Ended = ended;
            idleConnection.RDConnection_fk = rDConnection_fk;
            return idleConnection;
        }

        private global::System.Int32 _IdleConnection_ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IdleConnection_ID
        {
            get
            {
                return _IdleConnection_ID;
            }
            set
            {
                if (_IdleConnection_ID != value)
                {
                    this.ReportPropertyChanging("IdleConnection_ID");
                    _IdleConnection_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IdleConnection_ID");
                    this.ReportPropertyChanged("IdleConnection_ID");
                }
            }
        }

        private global::System.DateTime _Started;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Started
        {
            get
            {
                return _Started;
            }
            set
            {
                this.ReportPropertyChanging("Started");
                _Started = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Started");
                this.ReportPropertyChanged("Started");
            }
        }

        private global::System.DateTime _Ended;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Ended
        {
            get
            {
                return _Ended;
            }
            set
            {
                this.ReportPropertyChanging("Ended");
                _Ended = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Ended");
                this.ReportPropertyChanged("Ended");
            }
        }

        private global::System.Int32 _RDConnection_fk;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 RDConnection_fk
        {
            get
            {
                return _RDConnection_fk;
            }
            set
            {
                this.ReportPropertyChanging("RDConnection_fk");
                _RDConnection_fk = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RDConnection_fk");
                this.ReportPropertyChanged("RDConnection_fk");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_IdleConnections_RDConnections", "RDConnection")]
        public RDConnection RDConnection
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDConnection>("ReportingModel.FK_IdleConnections_RDConnections", "RDConnection").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDConnection>("ReportingModel.FK_IdleConnections_RDConnections", "RDConnection").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<RDConnection> RDConnectionReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RDConnection>("ReportingModel.FK_IdleConnections_RDConnections", "RDConnection");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RDConnection>("ReportingModel.FK_IdleConnections_RDConnections", "RDConnection", value);
                }
            }
        }
    }
    #endregion

}
