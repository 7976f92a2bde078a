using System;
using System.Collections.Generic;

namespace ReportingCommon.Model
{
    #region DiskOpt

    /// <summary>
    /// Disk opt info.
    /// </summary>
    public class DiskOptInfo
    {
        /// <summary>
        /// Gets or sets the provider I.
        /// </summary>
        /// <value>The provider I.</value>
        public int ProviderID { get; set; }
        /// <summary>
        /// Gets or sets the name of the guest.
        /// </summary>
        /// <value>The name of the guest.</value>
        public string GuestID { get; set; }
        /// <summary>
        /// Gets or sets the type of the disk orig.
        /// </summary>
        /// <value>The type of the disk orig.</value>
        public int DiskOrigType {get;set;}
        /// <summary>
        /// Gets or sets the type of the disk.
        /// </summary>
        /// <value>The type of the disk.</value>
        public int DiskType {get;set;} 
        /// <summary>
        /// Gets or sets the disk I.
        /// </summary>
        /// <value>The disk I.</value>
        public string DiskID {get;set;} 
        /// <summary>
        /// Gets or sets a value indicating whether this
        /// <see cref="ReportingCommon.Model.DiskOptInfo"/> is cost opt.
        /// </summary>
        /// <value><c>true</c> if is cost opt; otherwise, <c>false</c>.</value>
        public bool IsCostOpt {get;set;}
        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        public DateTime Timestamp {get;set;}
    }
    #endregion

    #region PropSettings

    /// <summary>
    /// Property settings.
    /// </summary>
    public class PropSettings
    {
        /// <summary>
        /// Gets or sets the listener port.
        /// </summary>
        /// <value>The listener port.</value>
        public int ListenerPort { get; set; }

        /// <summary>
        /// Gets or sets the name of the reg.
        /// </summary>
        /// <value>The name of the reg.</value>
        public string RegKey { get; set; }

        /// <summary>
        /// Gets or sets the name of the log.
        /// </summary>
        /// <value>The name of the log.</value>
        public string LogFile { get; set; }

        /// <summary>
        /// Gets or sets the SQ lI.
        /// </summary>
        /// <value>The SQ lI.</value>
        public string SQLIpAddress { get; set; }

        /// <summary>
        /// Gets or sets the name of the instance.
        /// </summary>
        /// <value>The name of the instance.</value>
        public string InstanceName { get; set; }

        /// <summary>
        /// Gets or sets the name of the database.
        /// </summary>
        /// <value>The name of the database.</value>
        public string DatabaseName { get; set; }

        /// <summary>
        /// Gets or sets the ssrs port.
        /// </summary>
        /// <value>The ssrs port.</value>
        public int SsrsPort { get; set; }

        /// <summary>
        /// Gets or sets the ssrs reports.
        /// </summary>
        /// <value>The ssrs reports.</value>
        public string SsrsReports { get; set; }

        /// <summary>
        /// Gets or sets the name of the ssrs report server.
        /// </summary>
        /// <value>The name of the ssrs report server.</value>
        public string SsrsReportServer { get; set; }

        /// <summary>
        /// Gets or sets the ssrs reports folder.
        /// </summary>
        /// <value>The ssrs reports folder.</value>
        public string SsrsReportsFolder { get; set; }

        /// <summary>
        /// Gets or sets the tux reports folder.
        /// </summary>
        /// <value>The tux reports folder.</value>
        public string TuxReportsFolder { get; set; }
    }
    #endregion

    #region TUXEnvironment

    /// <summary>
    /// TUX environment.
    /// </summary>
    public class TUXEnvironment
    {
        /// <summary>
        /// Gets or sets the farm I.
        /// </summary>
        /// <value>The farm I.</value>
        public int FarmID { get; set; }
        /// <summary>
        /// Gets or sets the site I.
        /// </summary>
        /// <value>The site I.</value>
        public int SiteID { get; set; }
        /// <summary>
        /// Gets or sets the tux PAI.
        /// </summary>
        /// <value>The tux PAI.</value>
        public int TuxPAID { get; set; }
        /// <summary>
        /// Gets or sets the P AU nique machine I.
        /// </summary>
        /// <value>The P AU nique machine I.</value>
        public string PAUniqueMachineID { get; set; }
        /// <summary>
        /// Gets or sets the name of the farm.
        /// </summary>
        /// <value>The name of the farm.</value>
        public string FarmName { get; set; }
        /// <summary>
        /// Gets or sets the farm mode.
        /// </summary>
        /// <value>The farm mode.</value>
        public int FarmMode { get; set; }
        /// <summary>
        /// Gets or sets the farm public key.
        /// </summary>
        /// <value>The farm public key.</value>
        public string FarmPublicKey { get; set; }
        /// <summary>
        /// Gets or sets the secret key.
        /// </summary>
        /// <value>The secret key.</value>
        public string SecretKey { get; set; }
        /// <summary>
        /// Gets or sets the name of the site.
        /// </summary>
        /// <value>The name of the site.</value>
        public string SiteName { get; set; }
        /// <summary>
        /// Gets or sets the name of the pub ag.
        /// </summary>
        /// <value>The name of the pub ag.</value>
        public string PubAgName { get; set; }
        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        /// <value>The language.</value>
        public string Language { get; set; }
        /// <summary>
        /// Gets or sets the operating system.
        /// </summary>
        /// <value>The operating system.</value>
        public string OperatingSystem { get; set; }
        /// <summary>
        /// Gets or sets the time zone.
        /// </summary>
        /// <value>The time zone.</value>
        public string TimeZone { get; set; }
        /// <summary>
        /// Gets or sets the name of the custom folder.
        /// </summary>
        /// <value>The name of the custom folder.</value>
        public string CustomFolder { get; set; }    
        /// <summary>
        /// Gets or sets the session retention.
        /// </summary>
        /// <value>The session retention.</value>
        public long SessionRetention { get; set; }
        /// <summary>
        /// Gets or sets the server retention.
        /// </summary>
        /// <value>The server retention.</value>
        public long ServerRetention { get; set; }
        /// <summary>
        /// Gets or sets the logon details retention.
        /// </summary>
        /// <value>The logon details retention.</value>
        public long LogonDetailsRetention { get; set; }
        /// <summary>
        /// Gets or sets the user experience retention.
        /// </summary>
        /// <value>The user experience retention.</value>
        public long UserExpRetention { get; set; }
    }
    #endregion

    #region Info

    /// <summary>
    /// Machine info.
    /// </summary>
    public class MachineInfo
    {
        /// <summary>
        /// Gets or sets the tux machine I.
        /// </summary>
        /// <value>The tux machine I.</value>
        public int? TuxMachineID { get; set; }

        /// <summary>
        /// Gets or sets the machine I.
        /// </summary>
        /// <value>The machine I.</value>
        public string MachineID { get; set; }

        /// <summary>
        /// Gets or sets the name of the machine.
        /// </summary>
        /// <value>The name of the machine.</value>
        public string MachineName { get; set; }
        /// <summary>
        /// Gets or sets the time zone.
        /// </summary>
        /// <value>The time zone.</value>
        public string TimeZone { get; set; }

        /// <summary>
        /// Gets or sets the server info E.
        /// </summary>
        /// <value>The server info E.</value>
        public string ServerInfoEx { get; set; }
        /// <summary>
        /// Gets or sets the type of the machine.
        /// </summary>
        /// <value>The type of the machine.</value>
        public int MachineType { get; set; }
        /// <summary>
        /// Gets or sets the machine info E.
        /// </summary>
        /// <value>The machine info E.</value>
        public MachineInfoEX MachineInfoEX { get; set; }
        /// <summary>
        /// Gets or sets the unique hPool I.
        /// </summary>
        /// <value>The unique hPool I.</value>
        public string UniqueHPoolID { get; set; }	
    }

    /// <summary>
    /// Machine info ex.
    /// </summary>
    public class MachineInfoEX
    {
        /// <summary>
        /// Gets or sets the type of the gateway.
        /// </summary>
        /// <value>The type of the gateway.</value>
        public int GatewayType { get; set; }
        /// <summary>
        /// Gets or sets the type of the major.
        /// </summary>
        /// <value>The type of the major.</value>
        public int MajorType { get; set; }
        /// <summary>
        /// Gets or sets the tenant I.
        /// </summary>
        /// <value>The tenant I.</value>
        public string TenantID { get; set; }
        /// <summary>
        /// Gets or sets the subscription I.
        /// </summary>
        /// <value>The subscription I.</value>
        public string SubscriptionID { get; set; }
        /// <summary>
        /// Gets or sets the app I.
        /// </summary>
        /// <value>The app I.</value>
        public string AppID { get; set; }
        /// <summary>
        /// Gets or sets the app key.
        /// </summary>
        /// <value>The app key.</value>
        public string AppKey { get; set; }
    }

    /// <summary>
    /// Servers.
    /// </summary>
    public class Servers
    {
        /// <summary>
        /// Gets or sets the site I.
        /// </summary>
        /// <value>The site I.</value>
        public int SiteID { get; set; }
        /// <summary>
        /// Gets or sets the server hash.
        /// </summary>
        /// <value>The server hash.</value>
        public string ServerHash { get; set; }
        /// <summary>
        /// Gets or sets the machines.
        /// </summary>
        /// <value>The machines.</value>
        public System.Collections.Generic.List<MachineInfo> Machines { get; set; }
    }

    /// <summary>
    /// User info.
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// Gets or sets the SI.
        /// </summary>
        /// <value>The SI.</value>
        public byte[] SID { get; set; }
        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        /// <value>The username.</value>
        public string Username { get; set; }
        /// <summary>
        /// Gets or sets the name of the first.
        /// </summary>
        /// <value>The name of the first.</value>
        public string FirstName { get; set; }
        /// <summary>
        /// Gets or sets the name of the last.
        /// </summary>
        /// <value>The name of the last.</value>
        public string LastName { get; set; }
        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>The email.</value>
        public string Email { get; set; }
        /// <summary>
        /// Gets or sets the deleted.
        /// </summary>
        /// <value>The deleted.</value>
        public DateTime Deleted { get; set; }
        /// <summary>
        /// Gets or sets the group SI.
        /// </summary>
        /// <value>The group SI.</value>
        public System.Collections.Generic.List<byte[]> GroupSID { get; set; }
        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        /// <value>The name of the group.</value>
        public System.Collections.Generic.List<string> GroupNames { get; set; }
        /// <summary>
        /// Gets or sets the name of the concat group.
        /// </summary>
        /// <value>The name of the concat group.</value>
        public string ConcatGroupSID { get; set; }
        /// <summary>
        /// Gets or sets the name of the concat group.
        /// </summary>
        /// <value>The name of the concat group.</value>
        public string ConcatGroupNames { get; set; }
        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        public DateTime Timestamp { get; set; }
    }

    /// <summary>
    /// OS info.
    /// </summary>
    public class OSInfo
    {
        /// <summary>
        /// Gets or sets the machine I.
        /// </summary>
        /// <value>The machine I.</value>
        public string MachineID { get; set; }
        /// <summary>
        /// Gets or sets the type of the machine.
        /// </summary>
        /// <value>The type of the machine.</value>
        public int MachineType { get; set; }
        /// <summary>
        /// Gets or sets the hardware I.
        /// </summary>
        /// <value>The hardware I.</value>
        public string HardwareID { get; set; }
        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        /// <value>The language.</value>
        public string Language { get; set; }
        /// <summary>
        /// Gets or sets the operating system.
        /// </summary>
        /// <value>The operating system.</value>
        public string OperatingSystem { get; set; }
        /// <summary>
        /// Gets or sets the time zone.
        /// </summary>
        /// <value>The time zone.</value>
        public string TimeZone { get; set; }
    }

    /// <summary>
    /// Guest info.
    /// </summary>
    public class GuestInfo
    {
        /// <summary>
        /// Gets or sets the hardware I.
        /// </summary>
        /// <value>The hardware I.</value>
        public string HardwareID { get; set; }
        /// <summary>
        /// Gets or sets the host I.
        /// </summary>
        /// <value>The host I.</value>
        public string HostID { get; set; }
        /// <summary>
        /// Gets or sets the server I.
        /// </summary>
        /// <value>The server I.</value>
        public string ServerID { get; set; }
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>The action.</value>
        public int Action { get; set; }
        /// <summary>
        /// Gets or sets the azure resource I.
        /// </summary>
        /// <value>The azure resource I.</value>
        public string AzureResourceID { get; set; }
        /// <summary>
        /// Gets or sets the name of the guest.
        /// </summary>
        /// <value>The name of the guest.</value>
        public string GuestName { get; set; }
        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        public DateTime Timestamp { get; set; }
    }

    /// <summary>
    /// Agent state.
    /// </summary>
    public class AgentState
    {
        /// <summary>
        /// Gets or sets the machine I.
        /// </summary>
        /// <value>The machine I.</value>
        public string MachineID { get; set; }
        /// <summary>
        /// Gets or sets the type of the machine.
        /// </summary>
        /// <value>The type of the machine.</value>
        public int MachineType { get; set; }
        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>The state.</value>
        public int State { get; set; }
        /// <summary>
        /// Gets or sets the name of the guest.
        /// </summary>
        /// <value>The name of the guest.</value>
        public string GuestID { get; set; }
        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Gets or sets the publishing agent.
        /// </summary>
        /// <value>The publishing agent.</value>
        public string PublishingAgent { get; set; }
    }
    #endregion
}
