namespace ReportingHelpers
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_ApplicationUsageByGroup1_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_ApplicationUsageByGroup1_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new sp_ApplicationUsageByGroup1_Result object.
        /// </summary>
        /// <param name="application_Name">Initial value of the Application_Name property.</param>
        public static sp_ApplicationUsageByGroup1_Result Createsp_ApplicationUsageByGroup1_Result(global::System.String application_Name)
        {
            sp_ApplicationUsageByGroup1_Result sp_ApplicationUsageByGroup1_Result = new sp_ApplicationUsageByGroup1_Result();
            sp_ApplicationUsageByGroup1_Result.Application_Name = application_Name;
            return sp_ApplicationUsageByGroup1_Result;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_ApplicationUsageByUser_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_ApplicationUsageByUser_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new sp_ApplicationUsageByUser_Result object.
        /// </summary>
        /// <param name="application_Name">Initial value of the Application_Name property.</param>
        public static sp_ApplicationUsageByUser_Result Createsp_ApplicationUsageByUser_Result(global::System.String application_Name)
        {
            sp_ApplicationUsageByUser_Result sp_ApplicationUsageByUser_Result = new sp_ApplicationUsageByUser_Result();
            sp_ApplicationUsageByUser_Result.Application_Name = application_Name;
            return sp_ApplicationUsageByUser_Result;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_ApplicationUsageByUser1_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_ApplicationUsageByUser1_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new sp_ApplicationUsageByUser1_Result object.
        /// </summary>
        /// <param name="application_Name">Initial value of the Application_Name property.</param>
        public static sp_ApplicationUsageByUser1_Result Createsp_ApplicationUsageByUser1_Result(global::System.String application_Name)
        {
            sp_ApplicationUsageByUser1_Result sp_ApplicationUsageByUser1_Result = new sp_ApplicationUsageByUser1_Result();
            sp_ApplicationUsageByUser1_Result.Application_Name = application_Name;
            return sp_ApplicationUsageByUser1_Result;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_ClientOperatingSystemUsed_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_ClientOperatingSystemUsed_Result : ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Device_Model
        {
            get
            {
                return _Device_Model;
            }
            set
            {
                OnDevice_ModelChanging(value);
                ReportPropertyChanging("Device_Model");
                _Device_Model = StructuralObject.SetValidValue(value, true, "Device_Model");
                ReportPropertyChanged("Device_Model");
                OnDevice_ModelChanged();
            }
        }
        private global::System.String _Device_Model;
        partial void OnDevice_ModelChanging(global::System.String value);
        partial void OnDevice_ModelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Operating_System
        {
            get
            {
                return _Operating_System;
            }
            set
            {
                OnOperating_SystemChanging(value);
                ReportPropertyChanging("Operating_System");
                _Operating_System = StructuralObject.SetValidValue(value, true, "Operating_System");
                ReportPropertyChanged("Operating_System");
                OnOperating_SystemChanged();
            }
        }
        private global::System.String _Operating_System;
        partial void OnOperating_SystemChanging(global::System.String value);
        partial void OnOperating_SystemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        private Nullable<global::System.Int32> _Amount;
        partial void OnAmountChanging(Nullable<global::System.Int32> value);
        partial void OnAmountChanged();
    
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_ClientOperatingSystemUsed1_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_ClientOperatingSystemUsed1_Result : ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Device_Model
        {
            get
            {
                return _Device_Model;
            }
            set
            {
                OnDevice_ModelChanging(value);
                ReportPropertyChanging("Device_Model");
                _Device_Model = StructuralObject.SetValidValue(value, true, "Device_Model");
                ReportPropertyChanged("Device_Model");
                OnDevice_ModelChanged();
            }
        }
        private global::System.String _Device_Model;
        partial void OnDevice_ModelChanging(global::System.String value);
        partial void OnDevice_ModelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Operating_System
        {
            get
            {
                return _Operating_System;
            }
            set
            {
                OnOperating_SystemChanging(value);
                ReportPropertyChanging("Operating_System");
                _Operating_System = StructuralObject.SetValidValue(value, true, "Operating_System");
                ReportPropertyChanged("Operating_System");
                OnOperating_SystemChanged();
            }
        }
        private global::System.String _Operating_System;
        partial void OnOperating_SystemChanging(global::System.String value);
        partial void OnOperating_SystemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        private Nullable<global::System.Int32> _Amount;
        partial void OnAmountChanging(Nullable<global::System.Int32> value);
        partial void OnAmountChanged();
    
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_ClientOperatingSystemUsedByGroup_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_ClientOperatingSystemUsedByGroup_Result : ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Session_ID
        {
            get
            {
                return _Session_ID;
            }
            set
            {
                OnSession_IDChanging(value);
                ReportPropertyChanging("Session_ID");
                _Session_ID = StructuralObject.SetValidValue(value, "Session_ID");
                ReportPropertyChanged("Session_ID");
                OnSession_IDChanged();
            }
        }
        private Nullable<global::System.Int32> _Session_ID;
        partial void OnSession_IDChanging(Nullable<global::System.Int32> value);
        partial void OnSession_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Operating_System
        {
            get
            {
                return _Operating_System;
            }
            set
            {
                OnOperating_SystemChanging(value);
                ReportPropertyChanging("Operating_System");
                _Operating_System = StructuralObject.SetValidValue(value, true, "Operating_System");
                ReportPropertyChanged("Operating_System");
                OnOperating_SystemChanged();
            }
        }
        private global::System.String _Operating_System;
        partial void OnOperating_SystemChanging(global::System.String value);
        partial void OnOperating_SystemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Total_time_used
        {
            get
            {
                return _Total_time_used;
            }
            set
            {
                OnTotal_time_usedChanging(value);
                ReportPropertyChanging("Total_time_used");
                _Total_time_used = StructuralObject.SetValidValue(value, "Total_time_used");
                ReportPropertyChanged("Total_time_used");
                OnTotal_time_usedChanged();
            }
        }
        private Nullable<global::System.Int32> _Total_time_used;
        partial void OnTotal_time_usedChanging(Nullable<global::System.Int32> value);
        partial void OnTotal_time_usedChanged();
    
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_ClientOperatingSystemUsedByGroup1_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_ClientOperatingSystemUsedByGroup1_Result : ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Session_ID
        {
            get
            {
                return _Session_ID;
            }
            set
            {
                OnSession_IDChanging(value);
                ReportPropertyChanging("Session_ID");
                _Session_ID = StructuralObject.SetValidValue(value, "Session_ID");
                ReportPropertyChanged("Session_ID");
                OnSession_IDChanged();
            }
        }
        private Nullable<global::System.Int32> _Session_ID;
        partial void OnSession_IDChanging(Nullable<global::System.Int32> value);
        partial void OnSession_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Operating_System
        {
            get
            {
                return _Operating_System;
            }
            set
            {
                OnOperating_SystemChanging(value);
                ReportPropertyChanging("Operating_System");
                _Operating_System = StructuralObject.SetValidValue(value, true, "Operating_System");
                ReportPropertyChanged("Operating_System");
                OnOperating_SystemChanged();
            }
        }
        private global::System.String _Operating_System;
        partial void OnOperating_SystemChanging(global::System.String value);
        partial void OnOperating_SystemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Total_time_used
        {
            get
            {
                return _Total_time_used;
            }
            set
            {
                OnTotal_time_usedChanging(value);
                ReportPropertyChanging("Total_time_used");
                _Total_time_used = StructuralObject.SetValidValue(value, "Total_time_used");
                ReportPropertyChanged("Total_time_used");
                OnTotal_time_usedChanged();
            }
        }
        private Nullable<global::System.Int32> _Total_time_used;
        partial void OnTotal_time_usedChanging(Nullable<global::System.Int32> value);
        partial void OnTotal_time_usedChanged();
    
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_ClientOperatingSystemUsedByUser_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_ClientOperatingSystemUsedByUser_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new sp_ClientOperatingSystemUsedByUser_Result object.
        /// </summary>
        /// <param name="session_ID">Initial value of the Session_ID property.</param>
        public static sp_ClientOperatingSystemUsedByUser_Result Createsp_ClientOperatingSystemUsedByUser_Result(global::System.Int32 session_ID)
        {
            sp_ClientOperatingSystemUsedByUser_Result sp_ClientOperatingSystemUsedByUser_Result = new sp_ClientOperatingSystemUsedByUser_Result();
            sp_ClientOperatingSystemUsedByUser_Result.Session_ID = session_ID;
            return sp_ClientOperatingSystemUsedByUser_Result;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Session_ID
        {
            get
            {
                return _Session_ID;
            }
            set
            {
                OnSession_IDChanging(value);
                ReportPropertyChanging("Session_ID");
                _Session_ID = StructuralObject.SetValidValue(value, "Session_ID");
                ReportPropertyChanged("Session_ID");
                OnSession_IDChanged();
            }
        }
        private global::System.Int32 _Session_ID;
        partial void OnSession_IDChanging(global::System.Int32 value);
        partial void OnSession_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Operating_System
        {
            get
            {
                return _Operating_System;
            }
            set
            {
                OnOperating_SystemChanging(value);
                ReportPropertyChanging("Operating_System");
                _Operating_System = StructuralObject.SetValidValue(value, true, "Operating_System");
                ReportPropertyChanged("Operating_System");
                OnOperating_SystemChanged();
            }
        }
        private global::System.String _Operating_System;
        partial void OnOperating_SystemChanging(global::System.String value);
        partial void OnOperating_SystemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Total_time_used
        {
            get
            {
                return _Total_time_used;
            }
            set
            {
                OnTotal_time_usedChanging(value);
                ReportPropertyChanging("Total_time_used");
                _Total_time_used = StructuralObject.SetValidValue(value, "Total_time_used");
                ReportPropertyChanged("Total_time_used");
                OnTotal_time_usedChanged();
            }
        }
        private Nullable<global::System.Int32> _Total_time_used;
        partial void OnTotal_time_usedChanging(Nullable<global::System.Int32> value);
        partial void OnTotal_time_usedChanged();
    
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_ClientOperatingSystemUsedByUser1_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_ClientOperatingSystemUsedByUser1_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new sp_ClientOperatingSystemUsedByUser1_Result object.
        /// </summary>
        /// <param name="session_ID">Initial value of the Session_ID property.</param>
        public static sp_ClientOperatingSystemUsedByUser1_Result Createsp_ClientOperatingSystemUsedByUser1_Result(global::System.Int32 session_ID)
        {
            sp_ClientOperatingSystemUsedByUser1_Result sp_ClientOperatingSystemUsedByUser1_Result = new sp_ClientOperatingSystemUsedByUser1_Result();
            sp_ClientOperatingSystemUsedByUser1_Result.Session_ID = session_ID;
            return sp_ClientOperatingSystemUsedByUser1_Result;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Session_ID
        {
            get
            {
                return _Session_ID;
            }
            set
            {
                OnSession_IDChanging(value);
                ReportPropertyChanging("Session_ID");
                _Session_ID = StructuralObject.SetValidValue(value, "Session_ID");
                ReportPropertyChanged("Session_ID");
                OnSession_IDChanged();
            }
        }
        private global::System.Int32 _Session_ID;
        partial void OnSession_IDChanging(global::System.Int32 value);
        partial void OnSession_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Operating_System
        {
            get
            {
                return _Operating_System;
            }
            set
            {
                OnOperating_SystemChanging(value);
                ReportPropertyChanging("Operating_System");
                _Operating_System = StructuralObject.SetValidValue(value, true, "Operating_System");
                ReportPropertyChanged("Operating_System");
                OnOperating_SystemChanged();
            }
        }
        private global::System.String _Operating_System;
        partial void OnOperating_SystemChanging(global::System.String value);
        partial void OnOperating_SystemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Total_time_used
        {
            get
            {
                return _Total_time_used;
            }
            set
            {
                OnTotal_time_usedChanging(value);
                ReportPropertyChanging("Total_time_used");
                _Total_time_used = StructuralObject.SetValidValue(value, "Total_time_used");
                ReportPropertyChanged("Total_time_used");
                OnTotal_time_usedChanged();
            }
        }
        private Nullable<global::System.Int32> _Total_time_used;
        partial void OnTotal_time_usedChanging(Nullable<global::System.Int32> value);
        partial void OnTotal_time_usedChanged();
    
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_ClientVersionUsed_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_ClientVersionUsed_Result : ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Device_Model
        {
            get
            {
                return _Device_Model;
            }
            set
            {
                OnDevice_ModelChanging(value);
                ReportPropertyChanging("Device_Model");
                _Device_Model = StructuralObject.SetValidValue(value, true, "Device_Model");
                ReportPropertyChanged("Device_Model");
                OnDevice_ModelChanged();
            }
        }
        private global::System.String _Device_Model;
        partial void OnDevice_ModelChanging(global::System.String value);
        partial void OnDevice_ModelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Client_Version
        {
            get
            {
                return _Client_Version;
            }
            set
            {
                OnClient_VersionChanging(value);
                ReportPropertyChanging("Client_Version");
                _Client_Version = StructuralObject.SetValidValue(value, true, "Client_Version");
                ReportPropertyChanged("Client_Version");
                OnClient_VersionChanged();
            }
        }
        private global::System.String _Client_Version;
        partial void OnClient_VersionChanging(global::System.String value);
        partial void OnClient_VersionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        private Nullable<global::System.Int32> _Amount;
        partial void OnAmountChanging(Nullable<global::System.Int32> value);
        partial void OnAmountChanged();
    
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_DetailedGroupSessionActivity_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_DetailedGroupSessionActivity_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new sp_DetailedGroupSessionActivity_Result object.
        /// </summary>
        /// <param name="session_Start_Time">Initial value of the Session_Start_Time property.</param>
        /// <param name="session_End_Time">Initial value of the Session_End_Time property.</param>
        /// <param name="state">Initial value of the State property.</param>
        /// <param name="state_Start_Time">Initial value of the State_Start_Time property.</param>
        /// <param name="state_End_Time">Initial value of the State_End_Time property.</param>
        public static sp_DetailedGroupSessionActivity_Result Createsp_DetailedGroupSessionActivity_Result(global::System.DateTime session_Start_Time, global::System.DateTime session_End_Time, global::System.String state, global::System.DateTime state_Start_Time, global::System.DateTime state_End_Time)
        {
            sp_DetailedGroupSessionActivity_Result sp_DetailedGroupSessionActivity_Result = new sp_DetailedGroupSessionActivity_Result();
            sp_DetailedGroupSessionActivity_Result.Session_Start_Time = session_Start_Time;
            sp_DetailedGroupSessionActivity_Result.Session_End_Time = session_End_Time;
            sp_DetailedGroupSessionActivity_Result.State = state;
            sp_DetailedGroupSessionActivity_Result.State_Start_Time = state_Start_Time;
            sp_DetailedGroupSessionActivity_Result.State_End_Time = state_End_Time;
            return sp_DetailedGroupSessionActivity_Result;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Session_Start_Time
        {
            get
            {
                return _Session_Start_Time;
            }
            set
            {
                OnSession_Start_TimeChanging(value);
                ReportPropertyChanging("Session_Start_Time");
                _Session_Start_Time = StructuralObject.SetValidValue(value, "Session_Start_Time");
                ReportPropertyChanged("Session_Start_Time");
                OnSession_Start_TimeChanged();
            }
        }
        private global::System.DateTime _Session_Start_Time;
        partial void OnSession_Start_TimeChanging(global::System.DateTime value);
        partial void OnSession_Start_TimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Session_End_Time
        {
            get
            {
                return _Session_End_Time;
            }
            set
            {
                OnSession_End_TimeChanging(value);
                ReportPropertyChanging("Session_End_Time");
                _Session_End_Time = StructuralObject.SetValidValue(value, "Session_End_Time");
                ReportPropertyChanged("Session_End_Time");
                OnSession_End_TimeChanged();
            }
        }
        private global::System.DateTime _Session_End_Time;
        partial void OnSession_End_TimeChanging(global::System.DateTime value);
        partial void OnSession_End_TimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime State_Start_Time
        {
            get
            {
                return _State_Start_Time;
            }
            set
            {
                OnState_Start_TimeChanging(value);
                ReportPropertyChanging("State_Start_Time");
                _State_Start_Time = StructuralObject.SetValidValue(value, "State_Start_Time");
                ReportPropertyChanged("State_Start_Time");
                OnState_Start_TimeChanged();
            }
        }
        private global::System.DateTime _State_Start_Time;
        partial void OnState_Start_TimeChanging(global::System.DateTime value);
        partial void OnState_Start_TimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime State_End_Time
        {
            get
            {
                return _State_End_Time;
            }
            set
            {
                OnState_End_TimeChanging(value);
                ReportPropertyChanging("State_End_Time");
                _State_End_Time = StructuralObject.SetValidValue(value, "State_End_Time");
                ReportPropertyChanged("State_End_Time");
                OnState_End_TimeChanged();
            }
        }
        private global::System.DateTime _State_End_Time;
        partial void OnState_End_TimeChanging(global::System.DateTime value);
        partial void OnState_End_TimeChanged();
    
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_DetailedGroupSessionActivity1_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sp_DetailedGroupSessionActivity1_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new sp_DetailedGroupSessionActivity1_Result object.
        /// </summary>
        /// <param name="session_Start_Time">Initial value of the Session_Start_Time property.</param>
        /// <param name="session_End_Time">Initial value of the Session_End_Time property.</param>
        /// <param name="state">Initial value of the State property.</param>
        /// <param name="state_Start_Time">Initial value of the State_Start_Time property.</param>
        /// <param name="state_End_Time">Initial value of the State_End_Time property.</param>
        public static sp_DetailedGroupSessionActivity1_Result Createsp_DetailedGroupSessionActivity1_Result(global::System.DateTime session_Start_Time, global::System.DateTime session_End_Time, global::System.String state, global::System.DateTime state_Start_Time, global::System.DateTime state_End_Time)
        {
            sp_DetailedGroupSessionActivity1_Result sp_DetailedGroupSessionActivity1_Result = new sp_DetailedGroupSessionActivity1_Result();
            sp_DetailedGroupSessionActivity1_Result.Session_Start_Time = session_Start_Time;
            sp_DetailedGroupSessionActivity1_Result.Session_End_Time = session_End_Time;
            sp_DetailedGroupSessionActivity1_Result.State = state;
            sp_DetailedGroupSessionActivity1_Result.State_Start_Time = state_Start_Time;
            sp_DetailedGroupSessionActivity1_Result.State_End_Time = state_End_Time;
            return sp_DetailedGroupSessionActivity1_Result;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Session_Start_Time
        {
            get
            {
                return _Session_Start_Time;
            }
            set
            {
                OnSession_Start_TimeChanging(value);
                ReportPropertyChanging("Session_Start_Time");
                _Session_Start_Time = StructuralObject.SetValidValue(value, "Session_Start_Time");
                ReportPropertyChanged("Session_Start_Time");
                OnSession_Start_TimeChanged();
            }
        }
        private global::System.DateTime _Session_Start_Time;
        partial void OnSession_Start_TimeChanging(global::System.DateTime value);
        partial void OnSession_Start_TimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Session_End_Time
        {
            get
            {
                return _Session_End_Time;
            }
            set
            {
                OnSession_End_TimeChanging(value);
                ReportPropertyChanging("Session_End_Time");
                _Session_End_Time = StructuralObject.SetValidValue(value, "Session_End_Time");
                ReportPropertyChanged("Session_End_Time");
                OnSession_End_TimeChanged();
            }
        }
        private global::System.DateTime _Session_End_Time;
        partial void OnSession_End_TimeChanging(global::System.DateTime value);
        partial void OnSession_End_TimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime State_Start_Time
        {
            get
            {
                return _State_Start_Time;
            }
            set
            {
                OnState_Start_TimeChanging(value);
                ReportPropertyChanging("State_Start_Time");
                _State_Start_Time = StructuralObject.SetValidValue(value, "State_Start_Time");
                ReportPropertyChanged("State_Start_Time");
                OnState_Start_TimeChanged();
            }
        }
        private global::System.DateTime _State_Start_Time;
        partial void OnState_Start_TimeChanging(global::System.DateTime value);
        partial void OnState_Start_TimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime State_End_Time
        {
            get
            {
                return _State_End_Time;
            }
            set
            {
                OnState_End_TimeChanging(value);
                ReportPropertyChanging("State_End_Time");
                _State_End_Time = StructuralObject.SetValidValue(value, "State_End_Time");
                ReportPropertyChanged("State_End_Time");
                OnState_End_TimeChanged();
            }
        }
        private global::System.DateTime _State_End_Time;
        partial void OnState_End_TimeChanging(global::System.DateTime value);
        partial void OnState_End_TimeChanged();
    
        #endregion
    }
}
