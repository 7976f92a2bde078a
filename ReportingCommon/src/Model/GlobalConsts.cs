/*
 * Shared constants for the reporting protocol: ushort command codes, the eCmd enum built from the
 * query and one-way codes, object-type codes, signed agent-state codes, performance counter
 * indices and language codes. The one mutable member is ErrorCode, a static field of the flags
 * enum ReplyCodes that starts at Ok and is shared by all code in the process. Everything else is
 * const, so its value is compiled into each caller.
 */
using System;
namespace ReportingCommon.Model
{
    public static class GlobalConsts
    {
        /// <summary>
        /// Where a command has a reply, the reply code is the query code plus one, e.g.
        /// VERSION_QUERY 1 and VERSION_REPLY 2, or SHAREDSECRET 30 and SHAREDSECRET_REPLY 31; codes
        /// 5 to 18 and 24 to 29 have no reply constant.
        /// </summary>
        public const ushort REPORTING_CMD_VERSION_QUERY = 1;
        public const ushort REPORTING_CMD_VERSION_REPLY = 2;
        public const ushort REPORTING_CMD_INIT_QUERY = 3;
        public const ushort REPORTING_CMD_INIT_REPLY = 4;
        public const ushort REPORTING_CMD_SVRLIST = 5;
        public const ushort REPORTING_CMD_DEVICEINFO = 6;
        public const ushort REPORTING_CMD_SESSINFO = 7;
        public const ushort REPORTING_CMD_AUDITINFO = 8;
        public const ushort REPORTING_CMD_USERINFO = 9;
        public const ushort REPORTING_CMD_OSINFO = 10;
        public const ushort REPORTING_CMD_GUESTINFO = 11;
        public const ushort REPORTING_CMD_AGENTSTATUS = 12;
        public const ushort REPORTING_CMD_GETREPORTLIST = 13;
        public const ushort REPORTING_CMD_REPORTLIST = 14;
        public const ushort REPORTING_CMD_PERFINFO = 15;
        public const ushort REPORTING_CMD_NOTIFICATION = 16;
        public const ushort REPORTING_CMD_RELOADSETTINGS = 17;
        public const ushort REPORTING_CMD_HEARTBEAT = 18;
        public const ushort REPORTING_CMD_SESSIONDETAILSINFO = 24;
        public const ushort REPORTING_CMD_LOGONDETAILSINFO = 25;
        public const ushort REPORTING_CMD_HOSTPOOLLIST = 26;
        public const ushort REPORTING_CMD_HPACTIONINFO = 27;
        public const ushort REPORTING_CMD_AISETTINGS = 28;
        public const ushort REPORTING_CMD_DISKCOSTOPTINFO = 29;
        public const ushort REPORTING_CMD_SHAREDSECRET = 30;
        public const ushort REPORTING_CMD_SHAREDSECRET_REPLY = 31;

        /// <summary>
        /// Live-counter codes come in pairs with an even query and the reply at query plus one,
        /// running from 18/19 up to 32/33.
        /// </summary>
        public const ushort REPORTING_CMD_ACTIVESESSIONS_QUERY = 18;
        public const ushort REPORTING_CMD_ACTIVESESSIONS_REPLY = 19;
        public const ushort REPORTING_CMD_ACTIVECPU_QUERY = 20;
        public const ushort REPORTING_CMD_ACTIVECPU_REPLY = 21;
        public const ushort REPORTING_CMD_ACTIVEMEM_QUERY = 22;
        public const ushort REPORTING_CMD_ACTIVEMEM_REPLY = 23;
        public const ushort REPORTING_CMD_ACTIVEDISKREAD_QUERY = 30;
        public const ushort REPORTING_CMD_ACTIVEDISKREAD_REPLY = 31;
        public const ushort REPORTING_CMD_ACTIVEDISKWRITE_QUERY = 32;
        public const ushort REPORTING_CMD_ACTIVEDISKWRITE_REPLY = 33;

        /// <summary>
        /// The commands that ClientConnection dispatches, by the codes above.
        /// </summary>
        public enum eCmd : ushort
        {
            /// <summary>
            /// Each member takes the value of a query or one-way code, so a received ushort can be
            /// cast straight to eCmd; a reply code such as 2 has no member, and casting it yields
            /// an unnamed enum value rather than an error.
            /// </summary>
            Version = REPORTING_CMD_VERSION_QUERY,
            Init = REPORTING_CMD_INIT_QUERY,
            ServerList = REPORTING_CMD_SVRLIST,
            ServerInfo = REPORTING_CMD_DEVICEINFO,
            Session = REPORTING_CMD_SESSINFO,
            AppState = REPORTING_CMD_AUDITINFO,
            UserInfo = REPORTING_CMD_USERINFO,
            OSInfo = REPORTING_CMD_OSINFO,
            GuestInfo = REPORTING_CMD_GUESTINFO,
            AgentState = REPORTING_CMD_AGENTSTATUS,
            ReportListQuery = REPORTING_CMD_GETREPORTLIST,
            ServerHealth = REPORTING_CMD_PERFINFO,
            Notification = REPORTING_CMD_NOTIFICATION,
            ReloadSettings = REPORTING_CMD_RELOADSETTINGS,
            /// <summary>
            /// ActiveSessions, CpuHealth and MemHealth use the live-counter query codes 18, 20 and
            /// 22; the disk read and disk write queries have no member here.
            /// </summary>
            ActiveSessions = REPORTING_CMD_ACTIVESESSIONS_QUERY,
            CpuHealth = REPORTING_CMD_ACTIVECPU_QUERY,
            MemHealth = REPORTING_CMD_ACTIVEMEM_QUERY,
            UserExperience = REPORTING_CMD_SESSIONDETAILSINFO,
            LogonDetails = REPORTING_CMD_LOGONDETAILSINFO,
            HostPool = REPORTING_CMD_HOSTPOOLLIST,
            HPAction = REPORTING_CMD_HPACTIONINFO,
            CostOptimizationSettings = REPORTING_CMD_AISETTINGS,
            DiskOptimizationInfo = REPORTING_CMD_DISKCOSTOPTINFO,
            SharedSecret = REPORTING_CMD_SHAREDSECRET
        }

        /// <summary>
        /// 7 * 24 * 60 * 60 = 604800, computed at compile time as an int.
        /// </summary>
        public const int WEEK_IN_SECONDS = 7 * 24 * 60 * 60;

        /// <summary>
        /// Object-type codes are not contiguous: 8 is skipped, and the list jumps from 26 to 46 and
        /// then 65, with 0 as the not-found code.
        /// </summary>
        public const ushort P_V_TYPE_NOTFOUND = 0;
        public const ushort P_V_TYPE_SERVER = 1;
        public const ushort P_V_TYPE_HOST = 2;
        public const ushort P_V_TYPE_GATEWAY = 3;
        public const ushort P_V_TYPE_GUEST = 4;
        public const ushort P_V_TYPE_PC = 5;
        public const ushort P_V_TYPE_TEMPLATE = 6;
        public const ushort P_V_TYPE_BACKUP = 7;
        public const ushort P_V_TYPE_SITE = 9;
        public const ushort P_V_TYPE_POOL = 10;
        public const ushort P_V_TYPE_GUESTTODEL = 11;
        public const ushort P_V_TYPE_THINCLIENTOS = 12;
        public const ushort P_V_TYPE_THINCLIENTPRINTER = 13;
        public const ushort P_V_TYPE_THINCLIENTGROUP = 14;
        public const ushort P_V_TYPE_THINCLIENTOPTIONS = 15;
        public const ushort P_V_TYPE_TSGROUP = 16;
        public const ushort P_V_TYPE_NPDF = 17;
        public const ushort P_V_TYPE_DEVICE = 18;
        public const ushort P_V_TYPE_CLIENTRULE = 19;
        public const ushort P_V_TYPE_THINCLIENTSCHEDULER = 20;
        public const ushort P_V_TYPE_PERSISTENTUSER = 21;
        public const ushort P_V_TYPE_ADMIN = 22;
        public const ushort P_V_TYPE_TEMPHOST = 23;
        public const ushort P_V_TYPE_SITEBACKUP = 24;
        public const ushort P_V_TYPE_HALB = 25;
        public const ushort P_V_TYPE_WINDOWSDEVICEGROUP = 26;
        public const ushort P_V_TYPE_ENROLLMENTSERVER = 46;
        public const ushort P_V_TYPE_AVDHOSTPOOL = 65;

        /// <summary>
        /// Int16 because the codes are signed: 0 is the only enabled state, and every other value,
        /// from -3 to 12 except 11, is a disable code.
        /// </summary>
        public const Int16 AGENT_ENABLED = 0;
        public const Int16 AGENT_DISABLE_ENUMSESSIONSFAILED = 1;
        public const Int16 AGENT_DISABLE_TSDISABLED = 2;
        public const Int16 AGENT_DISABLE_MAXNONCOMPLETEDSESSIONS = 3;
        public const Int16 AGENT_DISABLE_SCHEDULER = 4;
        public const Int16 AGENT_DISABLE_CONN_FAILED = 5;
        public const Int16 AGENT_DISABLE_INVALID_CRED = 6;
        public const Int16 AGENT_DISABLE_NEED_SYSPREP = 7;
        public const Int16 AGENT_DISABLE_SYSPREP_INPROGRESS = 8;
        public const Int16 AGENT_DISABLE_CLONING_FAILED = 9;
        public const Int16 AGENT_DISABLE_SYNCHRONISING = 10;
        public const Int16 AGENT_DISABLE_FINALIZESYSPREP = 12;
        public const Int16 AGENT_DISABLE_SERVERDELETED = -3;
        public const Int16 AGENT_DISABLE_SERVERDISABLED = -2;
        public const Int16 AGENT_DISABLE_DISCONNECTED = -1;

        /// <summary>
        /// Counter indices are contiguous from 0 to 4.
        /// </summary>
        public const ushort REPORTING_COUNTER_CPU = 0;
        public const ushort REPORTING_COUNTER_MEM = 1;
        public const ushort REPORTING_COUNTER_TUNNELED = 2;
        public const ushort REPORTING_COUNTER_DISK_READ = 3;
        public const ushort REPORTING_COUNTER_DISK_WRITE = 4;

        /// <summary>
        /// A static field, not a const, so assignments are seen by every reader in the process;
        /// since ReplyCodes is a flags enum, errors can be combined, e.g. VersionMismatch |
        /// SharedKeyError gives 5.
        /// </summary>
        public static ReplyCodes ErrorCode = ReplyCodes.Ok;

        /// <summary>
        /// Server and client codes differ for Japanese (jp vs ja), Korean (kr vs ko) and both
        /// Chinese variants (cs vs zh-chs, ct vs zh-cht); the other languages have a single code.
        /// </summary>
        public const String LANG_ENGLISH = "en";
        public const String LANG_GERMAN = "de";
        public const String LANG_SPANISH = "es";
        public const String LANG_FRENCH = "fr";
        public const String LANG_ITALIAN = "it";
        public const String LANG_RUSSIAN = "ru";
        public const String LANG_JAPANESE_SERVER = "jp";
        public const String LANG_JAPANESE_CLIENTS = "ja";
        public const String LANG_PORTUGUESE = "pt";
        public const String LANG_KOREAN_SERVER = "kr";
        public const String LANG_KOREAN_CLIENTS = "ko";
        public const String LANG_CHINESE_SIMPLIFIED_SERVER = "cs";
        public const String LANG_CHINESE_SIMPLIFIED_CLIENTS = "zh-chs";
        public const String LANG_CHINESE_TRADITIONAL_SERVER = "ct";
        public const String LANG_CHINESE_TRADITIONAL_CLIENTS = "zh-cht";

    }

    /// <summary>
    /// Ok is 0 and each error is its own bit (1, 2, 4), so one value can hold several errors;
    /// HasFlag(ReplyCodes.Ok) is true for any value, so Ok has to be tested by equality.
    /// </summary>
    [Flags]
    public enum ReplyCodes
    {
        Ok,
        VersionMismatch = 1,
        FarmMismatch = 2,
        SharedKeyError = 4
    }
}
