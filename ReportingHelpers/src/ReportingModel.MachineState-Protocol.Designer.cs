using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ReportingHelpers
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="MachineState")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MachineState : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MachineState object.
        /// </summary>
        /// <param name="machineState_ID">Initial value of the MachineState_ID property.</param>
        /// <param name="state">Initial value of the State property.</param>
        public static MachineState CreateMachineState(global::System.Int32 machineState_ID, global::System.String state)
        {
            MachineState machineState = new MachineState();
            machineState.MachineState_ID = machineState_ID;
            machineState.State = state;
            return machineState;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MachineState_ID
        {
            get
            {
                return _MachineState_ID;
            }
            set
            {
                if (_MachineState_ID != value)
                {
                    OnMachineState_IDChanging(value);
                    ReportPropertyChanging("MachineState_ID");
                    _MachineState_ID = StructuralObject.SetValidValue(value, "MachineState_ID");
                    ReportPropertyChanged("MachineState_ID");
                    OnMachineState_IDChanged();
                }
            }
        }
        private global::System.Int32 _MachineState_ID;
        partial void OnMachineState_IDChanging(global::System.Int32 value);
        partial void OnMachineState_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String State
        {
            get
            {
                return _State;
            }
            set
            {
                OnStateChanging(value);
                ReportPropertyChanging("State");
                _State = StructuralObject.SetValidValue(value, false, "State");
                ReportPropertyChanged("State");
                OnStateChanged();
            }
        }
        private global::System.String _State;
        partial void OnStateChanging(global::System.String value);
        partial void OnStateChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_MachineStateLogs_MachineStates", "MachineStateLog")]
        public EntityCollection<MachineStateLog> MachineStateLogs
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MachineStateLog>("ReportingModel.FK_MachineStateLogs_MachineStates", "MachineStateLog");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MachineStateLog>("ReportingModel.FK_MachineStateLogs_MachineStates", "MachineStateLog", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="MachineStateLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MachineStateLog : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MachineStateLog object.
        /// </summary>
        /// <param name="machineStateLog_ID">Initial value of the MachineStateLog_ID property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        /// <param name="machineState_fk">Initial value of the MachineState_fk property.</param>
        /// <param name="machine_fk">Initial value of the Machine_fk property.</param>
        public static MachineStateLog CreateMachineStateLog(global::System.Int32 machineStateLog_ID, global::System.DateTime timestamp, global::System.Int32 machineState_fk, global::System.String machine_fk)
        {
            MachineStateLog machineStateLog = new MachineStateLog();
            machineStateLog.MachineStateLog_ID = machineStateLog_ID;
            machineStateLog.Timestamp = timestamp;
            machineStateLog.MachineState_fk = machineState_fk;
            machineStateLog.Machine_fk = machine_fk;
            return machineStateLog;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MachineStateLog_ID
        {
            get
            {
                return _MachineStateLog_ID;
            }
            set
            {
                if (_MachineStateLog_ID != value)
                {
                    OnMachineStateLog_IDChanging(value);
                    ReportPropertyChanging("MachineStateLog_ID");
                    _MachineStateLog_ID = StructuralObject.SetValidValue(value, "MachineStateLog_ID");
                    ReportPropertyChanged("MachineStateLog_ID");
                    OnMachineStateLog_IDChanged();
                }
            }
        }
        private global::System.Int32 _MachineStateLog_ID;
        partial void OnMachineStateLog_IDChanging(global::System.Int32 value);
        partial void OnMachineStateLog_IDChanged();
    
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MachineState_fk
        {
            get
            {
                return _MachineState_fk;
            }
            set
            {
                OnMachineState_fkChanging(value);
                ReportPropertyChanging("MachineState_fk");
                _MachineState_fk = StructuralObject.SetValidValue(value, "MachineState_fk");
                ReportPropertyChanged("MachineState_fk");
                OnMachineState_fkChanged();
            }
        }
        private global::System.Int32 _MachineState_fk;
        partial void OnMachineState_fkChanging(global::System.Int32 value);
        partial void OnMachineState_fkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Machine_fk
        {
            get
            {
                return _Machine_fk;
            }
            set
            {
                OnMachine_fkChanging(value);
                ReportPropertyChanging("Machine_fk");
                _Machine_fk = StructuralObject.SetValidValue(value, false, "Machine_fk");
                ReportPropertyChanged("Machine_fk");
                OnMachine_fkChanged();
            }
        }
        private global::System.String _Machine_fk;
        partial void OnMachine_fkChanging(global::System.String value);
        partial void OnMachine_fkChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_MachineStateLogs_Machines", "Machine")]
        public Machine Machine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_MachineStateLogs_Machines", "Machine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_MachineStateLogs_Machines", "Machine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<Machine> MachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_MachineStateLogs_Machines", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_MachineStateLogs_Machines", "Machine", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_MachineStateLogs_MachineStates", "MachineState")]
        public MachineState MachineState
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineState>("ReportingModel.FK_MachineStateLogs_MachineStates", "MachineState").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineState>("ReportingModel.FK_MachineStateLogs_MachineStates", "MachineState").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<MachineState> MachineStateReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineState>("ReportingModel.FK_MachineStateLogs_MachineStates", "MachineState");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MachineState>("ReportingModel.FK_MachineStateLogs_MachineStates", "MachineState", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="MachineType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MachineType : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MachineType object.
        /// </summary>
        /// <param name="machineType_ID">Initial value of the MachineType_ID property.</param>
        /// <param name="machineType1">Initial value of the MachineType1 property.</param>
        /// <param name="sortingID">Initial value of the SortingID property.</param>
        public static MachineType CreateMachineType(global::System.Int32 machineType_ID, global::System.String machineType1, global::System.Int32 sortingID)
        {
            MachineType machineType = new MachineType();
            machineType.MachineType_ID = machineType_ID;
            machineType.MachineType1 = machineType1;
            machineType.SortingID = sortingID;
            return machineType;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MachineType_ID
        {
            get
            {
                return _MachineType_ID;
            }
            set
            {
                if (_MachineType_ID != value)
                {
                    OnMachineType_IDChanging(value);
                    ReportPropertyChanging("MachineType_ID");
                    _MachineType_ID = StructuralObject.SetValidValue(value, "MachineType_ID");
                    ReportPropertyChanged("MachineType_ID");
                    OnMachineType_IDChanged();
                }
            }
        }
        private global::System.Int32 _MachineType_ID;
        partial void OnMachineType_IDChanging(global::System.Int32 value);
        partial void OnMachineType_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MachineType1
        {
            get
            {
                return _MachineType1;
            }
            set
            {
                OnMachineType1Changing(value);
                ReportPropertyChanging("MachineType1");
                _MachineType1 = StructuralObject.SetValidValue(value, false, "MachineType1");
                ReportPropertyChanged("MachineType1");
                OnMachineType1Changed();
            }
        }
        private global::System.String _MachineType1;
        partial void OnMachineType1Changing(global::System.String value);
        partial void OnMachineType1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SortingID
        {
            get
            {
                return _SortingID;
            }
            set
            {
                OnSortingIDChanging(value);
                ReportPropertyChanging("SortingID");
                _SortingID = StructuralObject.SetValidValue(value, "SortingID");
                ReportPropertyChanged("SortingID");
                OnSortingIDChanged();
            }
        }
        private global::System.Int32 _SortingID;
        partial void OnSortingIDChanging(global::System.Int32 value);
        partial void OnSortingIDChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Machines_MachineType", "Machine")]
        public EntityCollection<Machine> Machines
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Machine>("ReportingModel.FK_Machines_MachineType", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Machine>("ReportingModel.FK_Machines_MachineType", "Machine", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="Member")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Member : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Member object.
        /// </summary>
        /// <param name="group_fk">Initial value of the Group_fk property.</param>
        /// <param name="user_fk">Initial value of the User_fk property.</param>
        public static Member CreateMember(global::System.Byte[] group_fk, global::System.Byte[] user_fk)
        {
            Member member = new Member();
            member.Group_fk = group_fk;
            member.User_fk = user_fk;
            return member;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] Group_fk
        {
            get
            {
                return StructuralObject.GetValidValue(_Group_fk);
            }
            set
            {
                if (!StructuralObject.BinaryEquals(_Group_fk, value))
                {
                    OnGroup_fkChanging(value);
                    ReportPropertyChanging("Group_fk");
                    _Group_fk = StructuralObject.SetValidValue(value, false, "Group_fk");
                    ReportPropertyChanged("Group_fk");
                    OnGroup_fkChanged();
                }
            }
        }
        private global::System.Byte[] _Group_fk;
        partial void OnGroup_fkChanging(global::System.Byte[] value);
        partial void OnGroup_fkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] User_fk
        {
            get
            {
                return StructuralObject.GetValidValue(_User_fk);
            }
            set
            {
                if (!StructuralObject.BinaryEquals(_User_fk, value))
                {
                    OnUser_fkChanging(value);
                    ReportPropertyChanging("User_fk");
                    _User_fk = StructuralObject.SetValidValue(value, false, "User_fk");
                    ReportPropertyChanged("User_fk");
                    OnUser_fkChanged();
                }
            }
        }
        private global::System.Byte[] _User_fk;
        partial void OnUser_fkChanging(global::System.Byte[] value);
        partial void OnUser_fkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DeletedOn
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
        private global::System.Nullable<global::System.DateTime> _DeletedOn;
        partial void OnDeletedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDeletedOnChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Members_Groups", "Group")]
        public Group Group
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ReportingModel.FK_Members_Groups", "Group").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ReportingModel.FK_Members_Groups", "Group").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<Group> GroupReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ReportingModel.FK_Members_Groups", "Group");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Group>("ReportingModel.FK_Members_Groups", "Group", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_Members_Users", "User")]
        public User User
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("ReportingModel.FK_Members_Users", "User").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("ReportingModel.FK_Members_Users", "User").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<User> UserReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("ReportingModel.FK_Members_Users", "User");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("ReportingModel.FK_Members_Users", "User", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="MemoryHealth")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MemoryHealth : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MemoryHealth object.
        /// </summary>
        /// <param name="memory_ID">Initial value of the Memory_ID property.</param>
        /// <param name="health">Initial value of the Health property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        /// <param name="machine_fk">Initial value of the Machine_fk property.</param>
        public static MemoryHealth CreateMemoryHealth(global::System.Int32 memory_ID, global::System.Double health, global::System.DateTime timestamp, global::System.String machine_fk)
        {
            MemoryHealth memoryHealth = new MemoryHealth();
            memoryHealth.Memory_ID = memory_ID;
            memoryHealth.Health = health;
            memoryHealth.Timestamp = timestamp;
            memoryHealth.Machine_fk = machine_fk;
            return memoryHealth;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Memory_ID
        {
            get
            {
                return _Memory_ID;
            }
            set
            {
                if (_Memory_ID != value)
                {
                    OnMemory_IDChanging(value);
                    ReportPropertyChanging("Memory_ID");
                    _Memory_ID = StructuralObject.SetValidValue(value, "Memory_ID");
                    ReportPropertyChanged("Memory_ID");
                    OnMemory_IDChanged();
                }
            }
        }
        private global::System.Int32 _Memory_ID;
        partial void OnMemory_IDChanging(global::System.Int32 value);
        partial void OnMemory_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double Health
        {
            get
            {
                return _Health;
            }
            set
            {
                OnHealthChanging(value);
                ReportPropertyChanging("Health");
                _Health = StructuralObject.SetValidValue(value, "Health");
                ReportPropertyChanged("Health");
                OnHealthChanged();
            }
        }
        private global::System.Double _Health;
        partial void OnHealthChanging(global::System.Double value);
        partial void OnHealthChanged();
    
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Machine_fk
        {
            get
            {
                return _Machine_fk;
            }
            set
            {
                OnMachine_fkChanging(value);
                ReportPropertyChanging("Machine_fk");
                _Machine_fk = StructuralObject.SetValidValue(value, false, "Machine_fk");
                ReportPropertyChanged("Machine_fk");
                OnMachine_fkChanged();
            }
        }
        private global::System.String _Machine_fk;
        partial void OnMachine_fkChanging(global::System.String value);
        partial void OnMachine_fkChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_MemoryHealth_Machines", "Machine")]
        public Machine Machine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_MemoryHealth_Machines", "Machine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_MemoryHealth_Machines", "Machine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<Machine> MachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_MemoryHealth_Machines", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_MemoryHealth_Machines", "Machine", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="Notification")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Notification : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Notification object.
        /// </summary>
        /// <param name="notification_ID">Initial value of the Notification_ID property.</param>
        /// <param name="component_ID">Initial value of the Component_ID property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        public static Notification CreateNotification(global::System.Int32 notification_ID, global::System.Int64 component_ID, global::System.String message, global::System.Int32 type, global::System.DateTime timestamp)
        {
            Notification notification = new Notification();
            notification.Notification_ID = notification_ID;
            notification.Component_ID = component_ID;
            notification.Message = message;
            notification.Type = type;
            notification.Timestamp = timestamp;
            return notification;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Notification_ID
        {
            get
            {
                return _Notification_ID;
            }
            set
            {
                if (_Notification_ID != value)
                {
                    OnNotification_IDChanging(value);
                    ReportPropertyChanging("Notification_ID");
                    _Notification_ID = StructuralObject.SetValidValue(value, "Notification_ID");
                    ReportPropertyChanged("Notification_ID");
                    OnNotification_IDChanged();
                }
            }
        }
        private global::System.Int32 _Notification_ID;
        partial void OnNotification_IDChanging(global::System.Int32 value);
        partial void OnNotification_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Component_ID
        {
            get
            {
                return _Component_ID;
            }
            set
            {
                OnComponent_IDChanging(value);
                ReportPropertyChanging("Component_ID");
                _Component_ID = StructuralObject.SetValidValue(value, "Component_ID");
                ReportPropertyChanged("Component_ID");
                OnComponent_IDChanged();
            }
        }
        private global::System.Int64 _Component_ID;
        partial void OnComponent_IDChanging(global::System.Int64 value);
        partial void OnComponent_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Message
        {
            get
            {
                return _Message;
            }
            set
            {
                OnMessageChanging(value);
                ReportPropertyChanging("Message");
                _Message = StructuralObject.SetValidValue(value, false, "Message");
                ReportPropertyChanged("Message");
                OnMessageChanged();
            }
        }
        private global::System.String _Message;
        partial void OnMessageChanging(global::System.String value);
        partial void OnMessageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Type
        {
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value, "Type");
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private global::System.Int32 _Type;
        partial void OnTypeChanging(global::System.Int32 value);
        partial void OnTypeChanged();
    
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

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="ProcessorHealth")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ProcessorHealth : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ProcessorHealth object.
        /// </summary>
        /// <param name="processor_ID">Initial value of the Processor_ID property.</param>
        /// <param name="health">Initial value of the Health property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        /// <param name="machine_fk">Initial value of the Machine_fk property.</param>
        public static ProcessorHealth CreateProcessorHealth(global::System.Int32 processor_ID, global::System.Double health, global::System.DateTime timestamp, global::System.String machine_fk)
        {
            ProcessorHealth processorHealth = new ProcessorHealth();
            processorHealth.Processor_ID = processor_ID;
            processorHealth.Health = health;
            processorHealth.Timestamp = timestamp;
            processorHealth.Machine_fk = machine_fk;
            return processorHealth;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Processor_ID
        {
            get
            {
                return _Processor_ID;
            }
            set
            {
                if (_Processor_ID != value)
                {
                    OnProcessor_IDChanging(value);
                    ReportPropertyChanging("Processor_ID");
                    _Processor_ID = StructuralObject.SetValidValue(value, "Processor_ID");
                    ReportPropertyChanged("Processor_ID");
                    OnProcessor_IDChanged();
                }
            }
        }
        private global::System.Int32 _Processor_ID;
        partial void OnProcessor_IDChanging(global::System.Int32 value);
        partial void OnProcessor_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double Health
        {
            get
            {
                return _Health;
            }
            set
            {
                OnHealthChanging(value);
                ReportPropertyChanging("Health");
                _Health = StructuralObject.SetValidValue(value, "Health");
                ReportPropertyChanged("Health");
                OnHealthChanged();
            }
        }
        private global::System.Double _Health;
        partial void OnHealthChanging(global::System.Double value);
        partial void OnHealthChanged();
    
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Machine_fk
        {
            get
            {
                return _Machine_fk;
            }
            set
            {
                OnMachine_fkChanging(value);
                ReportPropertyChanging("Machine_fk");
                _Machine_fk = StructuralObject.SetValidValue(value, false, "Machine_fk");
                ReportPropertyChanged("Machine_fk");
                OnMachine_fkChanged();
            }
        }
        private global::System.String _Machine_fk;
        partial void OnMachine_fkChanging(global::System.String value);
        partial void OnMachine_fkChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_ProcessorHealth_Machines", "Machine")]
        public Machine Machine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_ProcessorHealth_Machines", "Machine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_ProcessorHealth_Machines", "Machine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<Machine> MachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("ReportingModel.FK_ProcessorHealth_Machines", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("ReportingModel.FK_ProcessorHealth_Machines", "Machine", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ReportingModel", Name="Protocol")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Protocol : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Protocol object.
        /// </summary>
        /// <param name="protocol_ID">Initial value of the Protocol_ID property.</param>
        /// <param name="protocol1">Initial value of the Protocol1 property.</param>
        public static Protocol CreateProtocol(global::System.Int32 protocol_ID, global::System.String protocol1)
        {
            Protocol protocol = new Protocol();
            protocol.Protocol_ID = protocol_ID;
            protocol.Protocol1 = protocol1;
            return protocol;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Protocol_ID
        {
            get
            {
                return _Protocol_ID;
            }
            set
            {
                if (_Protocol_ID != value)
                {
                    OnProtocol_IDChanging(value);
                    ReportPropertyChanging("Protocol_ID");
                    _Protocol_ID = StructuralObject.SetValidValue(value, "Protocol_ID");
                    ReportPropertyChanged("Protocol_ID");
                    OnProtocol_IDChanged();
                }
            }
        }
        private global::System.Int32 _Protocol_ID;
        partial void OnProtocol_IDChanging(global::System.Int32 value);
        partial void OnProtocol_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Protocol1
        {
            get
            {
                return _Protocol1;
            }
            set
            {
                OnProtocol1Changing(value);
                ReportPropertyChanging("Protocol1");
                _Protocol1 = StructuralObject.SetValidValue(value, false, "Protocol1");
                ReportPropertyChanged("Protocol1");
                OnProtocol1Changed();
            }
        }
        private global::System.String _Protocol1;
        partial void OnProtocol1Changing(global::System.String value);
        partial void OnProtocol1Changed();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ReportingModel", "FK_RDSessions_Protocols", "RDSession")]
        public EntityCollection<RDSession> RDSessions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RDSession>("ReportingModel.FK_RDSessions_Protocols", "RDSession");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RDSession>("ReportingModel.FK_RDSessions_Protocols", "RDSession", value);
                }
            }
        }

        #endregion

    }

}
