using System;
using System.Collections.Generic;

namespace ReportingCommon.Model
{
    #region Sessions

    /// <summary>
    /// Session.
    /// </summary>
    public class Session
    {
        /// <summary>
        /// Gets or sets the hardware I.
        /// </summary>
        /// <value>The hardware I.</value>
        public string HardwareID { get; set; }
        /// <summary>
        /// Gets or sets the name of the client.
        /// </summary>
        /// <value>The name of the client.</value>
        public string ClientName { get; set; }
        /// <summary>
        /// Gets or sets the client I.
        /// </summary>
        /// <value>The client I.</value>
        public string ClientIP { get; set; }
        /// <summary>
        /// Gets or sets the server I.
        /// </summary>
        /// <value>The server I.</value>
        public string ServerID { get; set; }
        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        /// <value>The user.</value>
        public string User { get; set; }
        /// <summary>
        /// Gets or sets the domain.
        /// </summary>
        /// <value>The domain.</value>
        public string Domain { get; set; }
        /// <summary>
        /// Gets or sets the type of the machine.
        /// </summary>
        /// <value>The type of the machine.</value>
        public int MachineType { get; set; }
        /// <summary>
        /// Gets or sets the session I.
        /// </summary>
        /// <value>The session I.</value>
        public int SessionID { get; set; }
        /// <summary>
        /// Gets or sets the type of the session.
        /// </summary>
        /// <value>The type of the session.</value>
        public int SessionType { get; set; }
        /// <summary>
        /// Gets or sets the name of the session.
        /// </summary>
        /// <value>The name of the session.</value>
        public string SessionName { get; set; }
        /// <summary>
        /// Gets or sets the name of the win station.
        /// </summary>
        /// <value>The name of the win station.</value>
        public string WinStationName { get; set; }
        /// <summary>
        /// Gets or sets the state of the session.
        /// </summary>
        /// <value>The state of the session.</value>
        public int SessionState { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this
        /// <see cref="ReportingCommon.Model.Session"/> is idle.
        /// </summary>
        /// <value><c>true</c> if idle; otherwise, <c>false</c>.</value>
        public bool Idle { get; set; }


        /// <summary>
        /// Gets or sets the protocol.
        /// </summary>
        /// <value>The protocol.</value>
        public int Protocol { get; set; }
        /// <summary>
        /// Gets or sets the SI.
        /// </summary>
        /// <value>The SI.</value>
        public byte[] SID { get; set; }
        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Gets or sets the session started.
        /// </summary>
        /// <value>The session started.</value>
        public DateTime SessionStarted { get; set; }

        /// <summary>
        /// Gets or sets the ended.
        /// </summary>
        /// <value>The ended.</value>
        public DateTime Ended { get; set; }

        /// <summary>
        /// Gets or sets the hPool I.
        /// </summary>
        /// <value>The hPool I.</value>
        public string HPoolID { get; set; }

        /// <summary>
        /// Gets or sets the type of the HPool.
        /// </summary>
        /// <value>The type of the HPool.</value>
        public int HPoolType { get; set; }

        /// <summary>
        /// Internal database session identifier.
        /// </summary>
        /// <value>The database I.</value>
        private int _databaseID = -1;

        /// <summary>
        /// Internal database session identifier.
        /// </summary>
        /// <value>The database session I.</value>
        public int dbSessionID
        {
            // -1 is the starting value, meaning no database identifier has been assigned yet; a
            // non-negative value shows the session has been stored.
            get { return _databaseID; }
            set
            {
                // No validation is done here, so writing -1 back makes the session look unstored
                // again.
                _databaseID = value;
            }
        }
    }
    #endregion

    #region Connections

    /// <summary>
    /// Remote connection.
    /// </summary>
    public class RemoteConnection
    {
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
        /// Gets or sets the hardware I.
        /// </summary>
        /// <value>The hardware I.</value>
        public string HardwareID { get; set; }
        /// <summary>
        /// Gets or sets the session.
        /// </summary>
        /// <value>The session.</value>
        public Session Session { get; set; }
        /// <summary>
        /// Gets or sets the started.
        /// </summary>
        /// <value>The started.</value>
        public DateTime Started { get; set; }
        /// <summary>
        /// Gets or sets the ended.
        /// </summary>
        /// <value>The ended.</value>
        public DateTime Ended { get; set; }
        /// <summary>
        /// Gets or sets the database connection I.
        /// </summary>
        /// <value>The database connection I.</value>
        private int _databaseID = -1;
        /// <summary>
        /// Gets or sets database connection I.
        /// </summary>
        /// <value>The database connection I.</value>
        public int dbConnectionID
        {
            // Starts at -1 until the connection has a database identifier. This value is separate
            // from Session.dbSessionID.
            get { return _databaseID; }
            set
            {
                _databaseID = value;
            }
        }
    }

    /// <summary>
    /// Idle connection.
    /// </summary>
    public class IdleConnection
    {
        /// <summary>
        /// Gets or sets the connection.
        /// </summary>
        /// <value>The connection.</value>
        public RemoteConnection Connection { get; set; }
        /// <summary>
        /// Gets or sets the started.
        /// </summary>
        /// <value>The started.</value>
        public DateTime Started { get; set; }
        /// <summary>
        /// Gets or sets the ended.
        /// </summary>
        /// <value>The ended.</value>
        public DateTime Ended { get; set; }
        /// <summary>
        /// Gets or sets the hardware I.
        /// </summary>
        /// <value>The hardware I.</value>
        public string HardwareID { get; set; }
        /// <summary>
        /// Gets or sets the database idle connection I.
        /// </summary>
        /// <value>The database idle connection I.</value>
        private int _databaseID = -1;
        /// <summary>
        /// Gets or sets database idle connection I.
        /// </summary>
        /// <value>The database idle connection I.</value>
        public int dbIdleConnectionID
        {
            // Starts at -1, marking an idle connection that has no database identifier yet.
            get { return _databaseID; }
            set
            {
                _databaseID = value;
            }
        }
    }
    #endregion

    #region Applications

    /// <summary>
    /// Application connection.
    /// </summary>
    public class ApplicationConnection
    {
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
        /// Gets or sets the session.
        /// </summary>
        /// <value>The session.</value>
        public Session Session { get; set; }
        /// <summary>
        /// Gets or sets the started.
        /// </summary>
        /// <value>The started.</value>
        public DateTime Started { get; set; }
        /// <summary>
        /// Gets or sets the ended.
        /// </summary>
        /// <value>The ended.</value>
        public DateTime Ended { get; set; }

        /// <summary>
        /// Gets or sets the application I.
        /// </summary>
        /// <value>The application I.</value>
        public int AppID { get; set; }
        /// <summary>
        /// Gets or sets the name of the app.
        /// </summary>
        /// <value>The name of the app.</value>
        public string AppName { get; set; }
        /// <summary>
        /// Gets or sets the PI.
        /// </summary>
        /// <value>The PI.</value>
        public int PID { get; set; }
        /// <summary>
        /// Gets or sets the database application connection I.
        /// </summary>
        /// <value>The database application connection I.</value>
        private int _databaseID = -1;
        /// <summary>
        /// Gets or sets database application connection I.
        /// </summary>
        /// <value>The database application connection I.</value>
        public int dbApplicationConnectionID
        {
            // Starts at -1 until this application connection is stored in the database.
            get { return _databaseID; }
            set
            {
                _databaseID = value;
            }
        }

        /// <summary>
        /// Gets or sets the database session I.
        /// </summary>
        /// <value>The database session I.</value>
        private int _dbSessionID = -1;
        /// <summary>
        /// Gets or sets database session I.
        /// </summary>
        /// <value>The database session I.</value>
        public int dbSessionID
        {
            // This is held separately from Session.dbSessionID and also starts at -1. Nothing here
            // keeps the two values in step, so the code that stores the records must set it.
            get { return _dbSessionID; }
            set
            {
                _dbSessionID = value;
            }
        }

        /// <summary>
        /// Gets or sets the session I.
        /// </summary>
        /// <value>The session I.</value>
        public int SessionID { get; set; }
        /// <summary>
        /// Gets or sets the session started.
        /// </summary>
        /// <value>The session started.</value>
        public DateTime SessionStarted { get; set; }
        /// <summary>
        /// Gets or sets the name of the guest.
        /// </summary>
        /// <value>The name of the guest.</value>
        public string GuestID { get; set; }
    }
    #endregion

    #region DeviceInfo

    /// <summary>
    /// Device info.
    /// </summary>
    public class DeviceInfo 
    {
        /// <summary>
        /// Gets or sets the hardware I.
        /// </summary>
        /// <value>The hardware I.</value>
        public string HardwareID { get; set; }
        /// <summary>
        /// Gets or sets the vendor.
        /// </summary>
        /// <value>The vendor.</value>
        public string Vendor { get; set; }
        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>The model.</value>
        public string Model { get; set; }
        /// <summary>
        /// Gets or sets the version I.
        /// </summary>
        /// <value>The version I.</value>
        public string VersionInfo { get; set; }
        /// <summary>
        /// Gets or sets the client I.
        /// </summary>
        /// <value>The client I.</value>
        public string ClientIP { get; set; }
        /// <summary>
        /// Gets or sets the hostname.
        /// </summary>
        /// <value>The hostname.</value>
        public string Hostname { get; set; }
        /// <summary>
        /// Gets or sets the operating system.
        /// </summary>
        /// <value>The operating system.</value>
        public string OperatingSystem { get; set; }
    }
    #endregion

    /// <summary>
    /// Activity.
    /// </summary>
    public class Activity
    {
        /// <summary>
        /// Gets or sets the sessions.
        /// </summary>
        /// <value>The sessions.</value>
        public System.Collections.Generic.List<Session> Sessions { get; set; }
        /// <summary>
        /// Gets or sets the connections.
        /// </summary>
        /// <value>The connections.</value>
        public System.Collections.Generic.List<RemoteConnection> Connections { get; set; }
        /// <summary>
        /// Gets or sets the idle connections.
        /// </summary>
        /// <value>The idle connections.</value>
        public System.Collections.Generic.List<IdleConnection> IdleConnections { get; set; }
    }
}
