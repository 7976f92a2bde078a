/*
 * One counter reading for a server: counter type, value, thread id string and timestamp. The
 * shared cache keeps lists of these for processor, memory and disk read and write.
 */
using System;

namespace ReportingCommon.Model
{
    public class MachineHealth
    {
        public string ThreadID { get; set; }
        public string ServerID { get; set; }
        public int ServerType { get; set; }

        public int CounterType { get; set; }
        public int Counter { get; set; }
        public DateTime Timestamp { get; set; }

    }
}
