/*
 * Plain record of one notification: a numeric type code, a message and a timestamp.
 */
using System;

namespace ReportingCommon.Model
{
    public class Notification
    {
        public int NotifType { get; set;  }
        public string NotifMsg { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
