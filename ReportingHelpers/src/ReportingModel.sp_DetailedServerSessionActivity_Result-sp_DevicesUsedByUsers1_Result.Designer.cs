namespace ReportingHelpers
{
    
    /// <summary>
    /// Row type for the sp_DetailedServerSessionActivity_Result complex type in ReportingModel. The
    /// Name in the attribute below must stay equal to the model's type name, because that is how
    /// the model finds this class. IsReference=true makes the data contract serializer keep object
    /// identity, so an instance reached twice in one graph is written once and then referenced.
    /// Serializable lets binary serialization copy the private fields by name, so renaming a field
    /// breaks reading data that was written under the old name.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_DetailedServerSessionActivity_Result")]
    [global::System.SerializableAttribute()]
    public class sp_DetailedServerSessionActivity_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        private string _Username;
        private global::System.DateTime _Session_Start_Time;
        private global::System.DateTime _Session_End_Time;
        private string _State;
        private global::System.DateTime _State_Start_Time;
        private global::System.DateTime _State_End_Time;
        /// <summary>
        /// Create a new Sp_DetailedServerSessionActivity_Result object.
        /// </summary>
        /// <param name="session_Start_Time">Initial value of the Session_Start_Time property.</param>
        /// <param name="session_End_Time">Initial value of the Session_End_Time property.</param>
        /// <param name="state">Initial value of the State property.</param>
        /// <param name="state_Start_Time">Initial value of the State_Start_Time property.</param>
        /// <param name="state_End_Time">Initial value of the State_End_Time property.</param>
        public static sp_DetailedServerSessionActivity_Result Createsp_DetailedServerSessionActivity_Result(global::System.DateTime session_Start_Time, global::System.DateTime session_End_Time, string state, global::System.DateTime state_Start_Time, global::System.DateTime state_End_Time)
        {
            // Each argument goes through its property setter, so the null check on State and the
            // change notifications also run here. A null state throws a ConstraintException before
            // any object is returned. Username is not a parameter and stays null. The four
            // DateTime parameters share one type, so swapping two of them still compiles and goes
            // unnoticed.
            sp_DetailedServerSessionActivity_Result sp_DetailedServerSessionActivity_Result = new sp_DetailedServerSessionActivity_Result();
            sp_DetailedServerSessionActivity_Result.Session_Start_Time = session_Start_Time;
            sp_DetailedServerSessionActivity_Result.Session_End_Time = session_End_Time;
            sp_DetailedServerSessionActivity_Result.State = state;
            sp_DetailedServerSessionActivity_Result.State_Start_Time = state_Start_Time;
            sp_DetailedServerSessionActivity_Result.State_End_Time = state_End_Time;
            return sp_DetailedServerSessionActivity_Result;
        }
        /// <summary>
        /// Username is the only member of this row that may be null. That matches IsNullable=true
        /// here and the true passed to SetValidValue below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Username
        {
            get
            {
                return _Username;
            }
            set
            {
                // Changing must be reported before the field is written so the change tracker can
                // still read the old value. Changed follows the write and closes the pair. The
                // string must match the property name exactly, or the notification names a member
                // that does not exist.
                this.ReportPropertyChanging("Username");
                // With isNullable set to true, null is stored as given instead of being rejected.
                _Username = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Username");
                this.ReportPropertyChanged("Username");
            }
        }
        /// <summary>
        /// EntityKeyProperty=false holds on every member, because complex types carry no key. Two
        /// rows with identical values therefore stay two separate objects. DateTime is a value
        /// type, so this member is never null. A row made with new instead of the factory holds
        /// DateTime.MinValue until it is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Session_Start_Time
        {
            get
            {
                return _Session_Start_Time;
            }
            set
            {
                this.ReportPropertyChanging("Session_Start_Time");
                // This SetValidValue overload returns the DateTime unchanged. Nothing compares it
                // with Session_End_Time, so an end earlier than the start is stored as given. The
                // same holds for the State times.
                _Session_Start_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Session_Start_Time");
                this.ReportPropertyChanged("Session_Start_Time");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Session_End_Time
        {
            get
            {
                return _Session_End_Time;
            }
            set
            {
                this.ReportPropertyChanging("Session_End_Time");
                _Session_End_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Session_End_Time");
                this.ReportPropertyChanged("Session_End_Time");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string State
        {
            get
            {
                return _State;
            }
            set
            {
                this.ReportPropertyChanging("State");
                // isNullable is false, so a null State throws a ConstraintException and the field
                // keeps its old value. By then the Changing notification above has already been
                // raised and no Changed follows.
                _State = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "State");
                this.ReportPropertyChanged("State");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime State_Start_Time
        {
            get
            {
                return _State_Start_Time;
            }
            set
            {
                this.ReportPropertyChanging("State_Start_Time");
                _State_Start_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "State_Start_Time");
                this.ReportPropertyChanged("State_Start_Time");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime State_End_Time
        {
            get
            {
                return _State_End_Time;
            }
            set
            {
                this.ReportPropertyChanging("State_End_Time");
                _State_End_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "State_End_Time");
                this.ReportPropertyChanged("State_End_Time");
            }
        }
    }
    
    /// <summary>
    /// Same members, attributes and rules as sp_DetailedServerSessionActivity_Result, bound to the
    /// separate model type sp_DetailedServerSessionActivity1_Result. The two classes share no base
    /// type beyond ComplexObject, so moving a row from one to the other means copying each
    /// property.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_DetailedServerSessionActivity1_Result")]
    [global::System.SerializableAttribute()]
    public class sp_DetailedServerSessionActivity1_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        private string _Username;
        private global::System.DateTime _Session_Start_Time;
        private global::System.DateTime _Session_End_Time;
        private string _State;
        private global::System.DateTime _State_Start_Time;
        private global::System.DateTime _State_End_Time;
        /// <summary>
        /// Create a new Sp_DetailedServerSessionActivity1_Result object.
        /// </summary>
        /// <param name="session_Start_Time">Initial value of the Session_Start_Time property.</param>
        /// <param name="session_End_Time">Initial value of the Session_End_Time property.</param>
        /// <param name="state">Initial value of the State property.</param>
        /// <param name="state_Start_Time">Initial value of the State_Start_Time property.</param>
        /// <param name="state_End_Time">Initial value of the State_End_Time property.</param>
        public static sp_DetailedServerSessionActivity1_Result Createsp_DetailedServerSessionActivity1_Result(global::System.DateTime session_Start_Time, global::System.DateTime session_End_Time, string state, global::System.DateTime state_Start_Time, global::System.DateTime state_End_Time)
        {
            // The arguments pass through the setters, so a null state throws here and Username is
            // left null. The DateTime parameters are positional and interchangeable to the
            // compiler, so keep their order when calling.
            sp_DetailedServerSessionActivity1_Result sp_DetailedServerSessionActivity1_Result = new sp_DetailedServerSessionActivity1_Result();
            sp_DetailedServerSessionActivity1_Result.Session_Start_Time = session_Start_Time;
            sp_DetailedServerSessionActivity1_Result.Session_End_Time = session_End_Time;
            sp_DetailedServerSessionActivity1_Result.State = state;
            sp_DetailedServerSessionActivity1_Result.State_Start_Time = state_Start_Time;
            sp_DetailedServerSessionActivity1_Result.State_End_Time = state_End_Time;
            return sp_DetailedServerSessionActivity1_Result;
        }
        /// <summary>
        /// Username may be null here too, matching IsNullable=true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Username
        {
            get
            {
                return _Username;
            }
            set
            {
                // Report the change before the write and confirm it after. The name string has to
                // equal the property name.
                this.ReportPropertyChanging("Username");
                _Username = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Username");
                this.ReportPropertyChanged("Username");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Session_Start_Time
        {
            get
            {
                return _Session_Start_Time;
            }
            set
            {
                this.ReportPropertyChanging("Session_Start_Time");
                _Session_Start_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Session_Start_Time");
                this.ReportPropertyChanged("Session_Start_Time");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Session_End_Time
        {
            get
            {
                return _Session_End_Time;
            }
            set
            {
                this.ReportPropertyChanging("Session_End_Time");
                _Session_End_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Session_End_Time");
                this.ReportPropertyChanged("Session_End_Time");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string State
        {
            get
            {
                return _State;
            }
            set
            {
                this.ReportPropertyChanging("State");
                // A null State throws a ConstraintException. The Changing notification just above
                // has already gone out.
                _State = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "State");
                this.ReportPropertyChanged("State");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime State_Start_Time
        {
            get
            {
                return _State_Start_Time;
            }
            set
            {
                this.ReportPropertyChanging("State_Start_Time");
                _State_Start_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "State_Start_Time");
                this.ReportPropertyChanged("State_Start_Time");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime State_End_Time
        {
            get
            {
                return _State_End_Time;
            }
            set
            {
                this.ReportPropertyChanging("State_End_Time");
                _State_End_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "State_End_Time");
                this.ReportPropertyChanged("State_End_Time");
            }
        }
    }
    
    /// <summary>
    /// User-level session row. It has the server row's members without Username, so every member is
    /// required. It binds to sp_DetailedUserSessionActivity_Result in ReportingModel.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_DetailedUserSessionActivity_Result")]
    [global::System.SerializableAttribute()]
    public class sp_DetailedUserSessionActivity_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        private global::System.DateTime _Session_Start_Time;
        private global::System.DateTime _Session_End_Time;
        private string _State;
        private global::System.DateTime _State_Start_Time;
        private global::System.DateTime _State_End_Time;
        /// <summary>
        /// Create a new Sp_DetailedUserSessionActivity_Result object.
        /// </summary>
        /// <param name="session_Start_Time">Initial value of the Session_Start_Time property.</param>
        /// <param name="session_End_Time">Initial value of the Session_End_Time property.</param>
        /// <param name="state">Initial value of the State property.</param>
        /// <param name="state_Start_Time">Initial value of the State_Start_Time property.</param>
        /// <param name="state_End_Time">Initial value of the State_End_Time property.</param>
        public static sp_DetailedUserSessionActivity_Result Createsp_DetailedUserSessionActivity_Result(global::System.DateTime session_Start_Time, global::System.DateTime session_End_Time, string state, global::System.DateTime state_Start_Time, global::System.DateTime state_End_Time)
        {
            // The factory covers all five members, so its result has no unset required member. A
            // null state throws a ConstraintException from the State setter.
            sp_DetailedUserSessionActivity_Result sp_DetailedUserSessionActivity_Result = new sp_DetailedUserSessionActivity_Result();
            sp_DetailedUserSessionActivity_Result.Session_Start_Time = session_Start_Time;
            sp_DetailedUserSessionActivity_Result.Session_End_Time = session_End_Time;
            sp_DetailedUserSessionActivity_Result.State = state;
            sp_DetailedUserSessionActivity_Result.State_Start_Time = state_Start_Time;
            sp_DetailedUserSessionActivity_Result.State_End_Time = state_End_Time;
            return sp_DetailedUserSessionActivity_Result;
        }
        /// <summary>
        /// A value type that is never null. A row built with new and left unset reads
        /// DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Session_Start_Time
        {
            get
            {
                return _Session_Start_Time;
            }
            set
            {
                // Changing comes before the write so the tracker sees the old value. The name must
                // match the property.
                this.ReportPropertyChanging("Session_Start_Time");
                _Session_Start_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Session_Start_Time");
                this.ReportPropertyChanged("Session_Start_Time");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Session_End_Time
        {
            get
            {
                return _Session_End_Time;
            }
            set
            {
                this.ReportPropertyChanging("Session_End_Time");
                _Session_End_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Session_End_Time");
                this.ReportPropertyChanged("Session_End_Time");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string State
        {
            get
            {
                return _State;
            }
            set
            {
                this.ReportPropertyChanging("State");
                // isNullable false: null is rejected with a ConstraintException and the old value
                // stays.
                _State = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "State");
                this.ReportPropertyChanged("State");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime State_Start_Time
        {
            get
            {
                return _State_Start_Time;
            }
            set
            {
                this.ReportPropertyChanging("State_Start_Time");
                _State_Start_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "State_Start_Time");
                this.ReportPropertyChanged("State_Start_Time");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime State_End_Time
        {
            get
            {
                return _State_End_Time;
            }
            set
            {
                this.ReportPropertyChanging("State_End_Time");
                _State_End_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "State_End_Time");
                this.ReportPropertyChanged("State_End_Time");
            }
        }
    }
    
    /// <summary>
    /// Same members and rules as sp_DetailedUserSessionActivity_Result, bound to the separate model
    /// type sp_DetailedUserSessionActivity1_Result. Conversion between the two is a
    /// property-by-property copy.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_DetailedUserSessionActivity1_Result")]
    [global::System.SerializableAttribute()]
    public class sp_DetailedUserSessionActivity1_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        private global::System.DateTime _Session_Start_Time;
        private global::System.DateTime _Session_End_Time;
        private string _State;
        private global::System.DateTime _State_Start_Time;
        private global::System.DateTime _State_End_Time;
        /// <summary>
        /// Create a new Sp_DetailedUserSessionActivity1_Result object.
        /// </summary>
        /// <param name="session_Start_Time">Initial value of the Session_Start_Time property.</param>
        /// <param name="session_End_Time">Initial value of the Session_End_Time property.</param>
        /// <param name="state">Initial value of the State property.</param>
        /// <param name="state_Start_Time">Initial value of the State_Start_Time property.</param>
        /// <param name="state_End_Time">Initial value of the State_End_Time property.</param>
        public static sp_DetailedUserSessionActivity1_Result Createsp_DetailedUserSessionActivity1_Result(global::System.DateTime session_Start_Time, global::System.DateTime session_End_Time, string state, global::System.DateTime state_Start_Time, global::System.DateTime state_End_Time)
        {
            // Setting through the properties keeps the null check on State. A null state throws
            // before anything is returned.
            sp_DetailedUserSessionActivity1_Result sp_DetailedUserSessionActivity1_Result = new sp_DetailedUserSessionActivity1_Result();
            sp_DetailedUserSessionActivity1_Result.Session_Start_Time = session_Start_Time;
            sp_DetailedUserSessionActivity1_Result.Session_End_Time = session_End_Time;
            sp_DetailedUserSessionActivity1_Result.State = state;
            sp_DetailedUserSessionActivity1_Result.State_Start_Time = state_Start_Time;
            sp_DetailedUserSessionActivity1_Result.State_End_Time = state_End_Time;
            return sp_DetailedUserSessionActivity1_Result;
        }
        /// <summary>
        /// A row created without the factory holds DateTime.MinValue here until it is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Session_Start_Time
        {
            get
            {
                return _Session_Start_Time;
            }
            set
            {
                this.ReportPropertyChanging("Session_Start_Time");
                _Session_Start_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Session_Start_Time");
                this.ReportPropertyChanged("Session_Start_Time");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Session_End_Time
        {
            get
            {
                return _Session_End_Time;
            }
            set
            {
                this.ReportPropertyChanging("Session_End_Time");
                _Session_End_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Session_End_Time");
                this.ReportPropertyChanged("Session_End_Time");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string State
        {
            get
            {
                return _State;
            }
            set
            {
                this.ReportPropertyChanging("State");
                // A null State throws a ConstraintException after Changing has already been
                // reported.
                _State = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "State");
                this.ReportPropertyChanged("State");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime State_Start_Time
        {
            get
            {
                return _State_Start_Time;
            }
            set
            {
                this.ReportPropertyChanging("State_Start_Time");
                _State_Start_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "State_Start_Time");
                this.ReportPropertyChanged("State_Start_Time");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime State_End_Time
        {
            get
            {
                return _State_End_Time;
            }
            set
            {
                this.ReportPropertyChanging("State_End_Time");
                _State_End_Time = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "State_End_Time");
                this.ReportPropertyChanged("State_End_Time");
            }
        }
    }
    
    /// <summary>
    /// Device usage row for sp_DevicesUsed_Result. Only Device_Hardware_ID is required. Vendor,
    /// model and Amount may each be null.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_DevicesUsed_Result")]
    [global::System.SerializableAttribute()]
    public class sp_DevicesUsed_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        private string _Device_Hardware_ID;
        private string _Device_Vendor;
        private string _Device_Model;
        private global::System.Nullable<int> _Amount;
        /// <summary>
        /// Create a new Sp_DevicesUsed_Result object.
        /// </summary>
        /// <param name="device_Hardware_ID">Initial value of the Device_Hardware_ID property.</param>
        public static sp_DevicesUsed_Result Createsp_DevicesUsed_Result(string device_Hardware_ID)
        {
            // Only the required member is set. A null device_Hardware_ID throws a
            // ConstraintException from its setter. Amount stays null, not zero, so code reading
            // these rows must tell "no count" apart from a count of 0.
            sp_DevicesUsed_Result sp_DevicesUsed_Result = new sp_DevicesUsed_Result();
            sp_DevicesUsed_Result.Device_Hardware_ID = device_Hardware_ID;
            return sp_DevicesUsed_Result;
        }
        /// <summary>
        /// Required string: IsNullable=false here and false in the SetValidValue call below must
        /// agree with the model.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Device_Hardware_ID
        {
            get
            {
                return _Device_Hardware_ID;
            }
            set
            {
                this.ReportPropertyChanging("Device_Hardware_ID");
                // A null value throws a ConstraintException. An empty string is not null and is
                // accepted.
                _Device_Hardware_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Device_Hardware_ID");
                this.ReportPropertyChanged("Device_Hardware_ID");
            }
        }
        /// <summary>
        /// Vendor and model are optional text. Null is stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Device_Vendor
        {
            get
            {
                return _Device_Vendor;
            }
            set
            {
                this.ReportPropertyChanging("Device_Vendor");
                _Device_Vendor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Device_Vendor");
                this.ReportPropertyChanged("Device_Vendor");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Device_Model
        {
            get
            {
                return _Device_Model;
            }
            set
            {
                this.ReportPropertyChanging("Device_Model");
                _Device_Model = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Device_Model");
                this.ReportPropertyChanged("Device_Model");
            }
        }
        /// <summary>
        /// Amount is int?. Null and 0 are different values, so a sum over rows has to skip or
        /// coalesce the nulls.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                this.ReportPropertyChanging("Amount");
                // The Nullable<int> overload returns the value unchanged. Negative numbers and
                // null are both kept.
                _Amount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Amount");
                this.ReportPropertyChanged("Amount");
            }
        }
    }
    
    /// <summary>
    /// Same members and rules as sp_DevicesUsed_Result, bound to the separate model type
    /// sp_DevicesUsed1_Result.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_DevicesUsed1_Result")]
    [global::System.SerializableAttribute()]
    public class sp_DevicesUsed1_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        private string _Device_Hardware_ID;
        private string _Device_Vendor;
        private string _Device_Model;
        private global::System.Nullable<int> _Amount;
        /// <summary>
        /// Create a new Sp_DevicesUsed1_Result object.
        /// </summary>
        /// <param name="device_Hardware_ID">Initial value of the Device_Hardware_ID property.</param>
        public static sp_DevicesUsed1_Result Createsp_DevicesUsed1_Result(string device_Hardware_ID)
        {
            // Sets only Device_Hardware_ID. A null argument throws a ConstraintException, and
            // Amount, vendor and model stay null.
            sp_DevicesUsed1_Result sp_DevicesUsed1_Result = new sp_DevicesUsed1_Result();
            sp_DevicesUsed1_Result.Device_Hardware_ID = device_Hardware_ID;
            return sp_DevicesUsed1_Result;
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Device_Hardware_ID
        {
            get
            {
                return _Device_Hardware_ID;
            }
            set
            {
                this.ReportPropertyChanging("Device_Hardware_ID");
                // isNullable false: null throws and the old value stays.
                _Device_Hardware_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Device_Hardware_ID");
                this.ReportPropertyChanged("Device_Hardware_ID");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Device_Vendor
        {
            get
            {
                return _Device_Vendor;
            }
            set
            {
                this.ReportPropertyChanging("Device_Vendor");
                _Device_Vendor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Device_Vendor");
                this.ReportPropertyChanged("Device_Vendor");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Device_Model
        {
            get
            {
                return _Device_Model;
            }
            set
            {
                this.ReportPropertyChanging("Device_Model");
                _Device_Model = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Device_Model");
                this.ReportPropertyChanged("Device_Model");
            }
        }
        /// <summary>
        /// Null Amount is distinct from 0. Handle it before adding counts together.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                this.ReportPropertyChanging("Amount");
                _Amount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Amount");
                this.ReportPropertyChanged("Amount");
            }
        }
    }
    
    /// <summary>
    /// Device time per group for sp_DevicesUsedByGroup_Result. Every member accepts null,
    /// Session_ID included, so there is no Create method. A bare new instance already satisfies
    /// every nullability rule.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_DevicesUsedByGroup_Result")]
    [global::System.SerializableAttribute()]
    public class sp_DevicesUsedByGroup_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        private global::System.Nullable<int> _Session_ID;
        private string _Device_Vendor;
        private string _Device_Model;
        private global::System.Nullable<int> _Total_time_used;
        /// <summary>
        /// Session_ID is int? here but int in sp_DevicesUsedByUsers_Result. Copying a row from this
        /// type to that one needs a choice for the null case.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Session_ID
        {
            get
            {
                return _Session_ID;
            }
            set
            {
                // Changing must precede the write and Changed must follow it. The name string must
                // match the property.
                this.ReportPropertyChanging("Session_ID");
                _Session_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Session_ID");
                this.ReportPropertyChanged("Session_ID");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Device_Vendor
        {
            get
            {
                return _Device_Vendor;
            }
            set
            {
                this.ReportPropertyChanging("Device_Vendor");
                _Device_Vendor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Device_Vendor");
                this.ReportPropertyChanged("Device_Vendor");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Device_Model
        {
            get
            {
                return _Device_Model;
            }
            set
            {
                this.ReportPropertyChanging("Device_Model");
                _Device_Model = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Device_Model");
                this.ReportPropertyChanged("Device_Model");
            }
        }
        /// <summary>
        /// Null total time is not the same as zero. Totals across rows need to skip or coalesce it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Total_time_used
        {
            get
            {
                return _Total_time_used;
            }
            set
            {
                this.ReportPropertyChanging("Total_time_used");
                // Returned unchanged: null, zero and negative values are all stored as given.
                _Total_time_used = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Total_time_used");
                this.ReportPropertyChanged("Total_time_used");
            }
        }
    }
    
    /// <summary>
    /// Same members and rules as sp_DevicesUsedByGroup_Result, bound to the separate model type
    /// sp_DevicesUsedByGroup1_Result. No Create method, because every member accepts null.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_DevicesUsedByGroup1_Result")]
    [global::System.SerializableAttribute()]
    public class sp_DevicesUsedByGroup1_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        private global::System.Nullable<int> _Session_ID;
        private string _Device_Vendor;
        private string _Device_Model;
        private global::System.Nullable<int> _Total_time_used;
        /// <summary>
        /// int? here, unlike the int Session_ID of the per-user rows. Null must be handled when
        /// moving data across.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Session_ID
        {
            get
            {
                return _Session_ID;
            }
            set
            {
                this.ReportPropertyChanging("Session_ID");
                _Session_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Session_ID");
                this.ReportPropertyChanged("Session_ID");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Device_Vendor
        {
            get
            {
                return _Device_Vendor;
            }
            set
            {
                this.ReportPropertyChanging("Device_Vendor");
                _Device_Vendor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Device_Vendor");
                this.ReportPropertyChanged("Device_Vendor");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Device_Model
        {
            get
            {
                return _Device_Model;
            }
            set
            {
                this.ReportPropertyChanging("Device_Model");
                _Device_Model = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Device_Model");
                this.ReportPropertyChanged("Device_Model");
            }
        }
        /// <summary>
        /// Null here is distinct from 0 and should be coalesced before summing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Total_time_used
        {
            get
            {
                return _Total_time_used;
            }
            set
            {
                this.ReportPropertyChanging("Total_time_used");
                _Total_time_used = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Total_time_used");
                this.ReportPropertyChanged("Total_time_used");
            }
        }
    }
    
    /// <summary>
    /// Device time per user for sp_DevicesUsedByUsers_Result. Session_ID is a required int. Vendor,
    /// model and Total_time_used may be null.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_DevicesUsedByUsers_Result")]
    [global::System.SerializableAttribute()]
    public class sp_DevicesUsedByUsers_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        private int _Session_ID;
        private string _Device_Vendor;
        private string _Device_Model;
        private global::System.Nullable<int> _Total_time_used;
        /// <summary>
        /// Create a new Sp_DevicesUsedByUsers_Result object.
        /// </summary>
        /// <param name="session_ID">Initial value of the Session_ID property.</param>
        public static sp_DevicesUsedByUsers_Result Createsp_DevicesUsedByUsers_Result(int session_ID)
        {
            // Only Session_ID is set. An int argument cannot be null, so this factory has no
            // nullability failure. Vendor, model and Total_time_used stay null.
            sp_DevicesUsedByUsers_Result sp_DevicesUsedByUsers_Result = new sp_DevicesUsedByUsers_Result();
            sp_DevicesUsedByUsers_Result.Session_ID = session_ID;
            return sp_DevicesUsedByUsers_Result;
        }
        /// <summary>
        /// A row built with new and never assigned holds 0 here. Nothing distinguishes that from a
        /// real Session_ID of 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Session_ID
        {
            get
            {
                return _Session_ID;
            }
            set
            {
                this.ReportPropertyChanging("Session_ID");
                // The int overload returns the value unchanged. Zero and negative ids are
                // accepted.
                _Session_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Session_ID");
                this.ReportPropertyChanged("Session_ID");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Device_Vendor
        {
            get
            {
                return _Device_Vendor;
            }
            set
            {
                this.ReportPropertyChanging("Device_Vendor");
                _Device_Vendor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Device_Vendor");
                this.ReportPropertyChanged("Device_Vendor");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Device_Model
        {
            get
            {
                return _Device_Model;
            }
            set
            {
                this.ReportPropertyChanging("Device_Model");
                _Device_Model = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Device_Model");
                this.ReportPropertyChanged("Device_Model");
            }
        }
        /// <summary>
        /// Nullable total: null is not zero, so aggregate with care.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Total_time_used
        {
            get
            {
                return _Total_time_used;
            }
            set
            {
                this.ReportPropertyChanging("Total_time_used");
                _Total_time_used = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Total_time_used");
                this.ReportPropertyChanged("Total_time_used");
            }
        }
    }
    
    /// <summary>
    /// Same members and rules as sp_DevicesUsedByUsers_Result, bound to the separate model type
    /// sp_DevicesUsedByUsers1_Result.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="ReportingModel", Name="sp_DevicesUsedByUsers1_Result")]
    [global::System.SerializableAttribute()]
    public class sp_DevicesUsedByUsers1_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        private int _Session_ID;
        private string _Device_Vendor;
        private string _Device_Model;
        private global::System.Nullable<int> _Total_time_used;
        /// <summary>
        /// Create a new Sp_DevicesUsedByUsers1_Result object.
        /// </summary>
        /// <param name="session_ID">Initial value of the Session_ID property.</param>
        public static sp_DevicesUsedByUsers1_Result Createsp_DevicesUsedByUsers1_Result(int session_ID)
        {
            // Sets only the required Session_ID. The other members stay null until assigned.
            sp_DevicesUsedByUsers1_Result sp_DevicesUsedByUsers1_Result = new sp_DevicesUsedByUsers1_Result();
            sp_DevicesUsedByUsers1_Result.Session_ID = session_ID;
            return sp_DevicesUsedByUsers1_Result;
        }
        /// <summary>
        /// Non-nullable int: an unassigned row reads 0, which looks like a real id.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Session_ID
        {
            get
            {
                return _Session_ID;
            }
            set
            {
                // Changing before the write and Changed after it keep the tracker's old and new
                // values in step.
                this.ReportPropertyChanging("Session_ID");
                _Session_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Session_ID");
                this.ReportPropertyChanged("Session_ID");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Device_Vendor
        {
            get
            {
                return _Device_Vendor;
            }
            set
            {
                this.ReportPropertyChanging("Device_Vendor");
                _Device_Vendor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Device_Vendor");
                this.ReportPropertyChanged("Device_Vendor");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Device_Model
        {
            get
            {
                return _Device_Model;
            }
            set
            {
                this.ReportPropertyChanging("Device_Model");
                _Device_Model = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Device_Model");
                this.ReportPropertyChanged("Device_Model");
            }
        }
        /// <summary>
        /// Null and 0 differ here. Coalesce before summing time across rows.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Total_time_used
        {
            get
            {
                return _Total_time_used;
            }
            set
            {
                this.ReportPropertyChanging("Total_time_used");
                _Total_time_used = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Total_time_used");
                this.ReportPropertyChanged("Total_time_used");
            }
        }
    }
}
