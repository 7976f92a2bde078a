/*
 * Plain data record of one action code applied to an HPool and a server or guest, with numeric
 * type codes and a timestamp.
 */
using System;

namespace ReportingCommon.Model
{
    /// <summary>
    /// HPoolID is an int here, while HPoolInfo keeps it as a string.
    /// </summary>
    public class HPActionInfo
    {
        public int HPoolID { get; set; }
        public string HPoolName { get; set; }
        public int HPoolType { get; set; }
        public int HPoolMaxSess { get; set; }
        public string ServerID { get; set; }
        public string GuestID { get; set; }
        public int ServerType { get; set; }
        public int Action { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
