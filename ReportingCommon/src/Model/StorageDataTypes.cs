using System;

namespace ReportingCommon.Model
{
    #region LogonDetails

    /// <summary>
    /// Logon details.
    /// </summary>
    public class LogonDetails
    {
        /// <summary>
        /// Gets or sets the session I.
        /// </summary>
        /// <value>The session I.</value>
        public int SessionID { get; set; }

        /// <summary>
        /// Gets or sets the server I.
        /// </summary>
        /// <value>The server I.</value>
        public string ServerID { get; set; }

        /// <summary>
        /// Gets or sets the type of the machine.
        /// </summary>
        /// <value>The type of the machine.</value>
        public int MachineType { get; set; }


        /// <summary>
        /// Gets or sets the session started.
        /// </summary>
        /// <value>The session started.</value>
        public DateTime SessionStarted { get; set; }

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the logon duration.
        /// </summary>
        /// <value>The logon duration.</value>
        public int LogonDuration { get; set; }

        /// <summary>
        /// Gets or sets the conn duration.
        /// </summary>
        /// <value>The conn duration.</value>
        public int ConnDuration { get; set; }

        /// <summary>
        /// Gets or sets the auth duration.
        /// </summary>
        /// <value>The auth duration.</value>
        public int AuthDuration { get; set; }

        /// <summary>
        /// Gets or sets the RASP olicy lookup.
        /// </summary>
        /// <value>The RASP olicy lookup.</value>
        public int RASPolicyLookup { get; set; }

        /// <summary>
        /// Gets or sets the logon host preperation.
        /// </summary>
        /// <value>The logon host preperation.</value>
        public int LogonHostPreperation { get; set; }

        /// <summary>
        /// Gets or sets the group policy load time.
        /// </summary>
        /// <value>The group policy load time.</value>
        public int GroupPolicyLoadTime { get; set; }

        /// <summary>
        /// Gets or sets the user profile load time.
        /// </summary>
        /// <value>The user profile load time.</value>
        public int UserProfileLoadTime { get; set; }

        /// <summary>
        /// Gets or sets the desktop load time.
        /// </summary>
        /// <value>The desktop load time.</value>
        public int DesktopLoadTime { get; set; }

        /// <summary>
        /// Gets or sets the others duration.
        /// </summary>
        /// <value>The others duration.</value>
        public int OthersDuration { get; set; }

        /// <summary>
        /// Gets or sets the user profile.
        /// </summary>
        /// <value>The user profile.</value>
        public string UserProfile { get; set; }
    }
    #endregion

    #region UserExperience

    /// <summary>
    /// User experience.
    /// </summary>
    public class UserExperience
    {
        /// <summary>
        /// Gets or sets the session I.
        /// </summary>
        /// <value>The session I.</value>
        public int SessionID { get; set; }
        /// <summary>
        /// Gets or sets the server I.
        /// </summary>
        /// <value>The server I.</value>
        public string ServerID { get; set; }
        /// <summary>
        /// Gets or sets the type of the machine.
        /// </summary>
        /// <value>The type of the machine.</value>
        public int MachineType { get; set; }
        /// <summary>
        /// Gets or sets the session started.
        /// </summary>
        /// <value>The session started.</value>
        public DateTime SessionStarted { get; set; }
        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the UX evaluator.
        /// </summary>
        /// <value>The UX evaluator.</value>
        public int? UXEvaluator { get; set; }
        /// <summary>
        /// Gets or sets the connection quality.
        /// </summary>
        /// <value>The connection quality.</value>
        public int? ConnectionQuality { get; set; }
        /// <summary>
        /// Gets or sets the latency.
        /// </summary>
        /// <value>The latency.</value>
        public int? Latency { get; set; }
        /// <summary>
        /// Gets or sets the type of the transport protocol.
        /// </summary>
        /// <value>The type of the transport protocol.</value>
        public int? TransportProtocol { get; set; }

        /// <summary>
        /// Gets or sets the bandwidth.
        /// </summary>
        /// <value>The bandwidth.</value>
        public int? BandwidthAvail { get; set; }
        /// <summary>
        /// Gets or sets the reconnects.
        /// </summary>
        /// <value>The reconnects.</value>
        public int? Reconnects { get; set; }
        /// <summary>
        /// Gets or sets the reconnects CIR.
        /// </summary>
        /// <value>The reconnects CIR.</value>
        public int? Reconnects_CIR { get; set; }
        /// <summary>
        /// Gets or sets the disconnect reason.
        /// </summary>
        /// <value>The disconnect reason.</value>
        public int? DisconnectReason { get; set; }
    }
    #endregion
}
