namespace ReportingHelpers
{
    // Row types named by report functions of ReportingEntities; no code reads a member of them.
    public partial class sp_GroupActivity1_Result { }
    public partial class sp_GroupSessionActivity1_Result { }
    public partial class sp_ServerHealth_CPU1_Result { }
    public partial class sp_ServerHealth_Memory1_Result { }
    public partial class sp_ServerInformation1_Result { }
    public partial class sp_ServerSessionsActivity1_Result { }
    public partial class sp_UserActivity1_Result { }
    public partial class sp_UserSessionActivity1_Result { }
    public partial class sp_MachinesByType_Result { }
}
