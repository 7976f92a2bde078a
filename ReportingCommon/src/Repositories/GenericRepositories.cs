/*
 * Runs retention cleanup for the reporting database through the entity context inherited from
 * EntityRepository, with one internal method per data group. Each method passes its DateTime
 * cutoff unchanged to one or more stored procedures on myEntity. On success it logs a Major entry
 * with code 101 and returns true. Any exception is caught, its message and any inner exception are
 * logged at Error level, and false is returned, so callers get a bool and never an exception. Most
 * methods count rows in the matching table first and return true without calling the procedure
 * when the table is empty. CleanServer and CleanSession set the context's command timeout, and
 * nothing here resets it, so later calls on the same instance keep that value.
 */
using System;
using System.Linq;
using ReportingHelpers;
using CSHelpers;
using System.Data.Entity.Core.Objects;

namespace ReportingCommon.Repositories
{
    /// <summary>
    /// Holds no state of its own; every method works through the myEntity context set up by the
    /// base constructors, either created there or passed in.
    /// </summary>
    public class GenericRepositories : EntityRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericRepositories"/> class.
        /// </summary>
        public GenericRepositories() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericRepositories"/> class.
        /// </summary>
        /// <param name="_entity">Entity context.</param>
        public GenericRepositories(ReportingEntities _entity)
            : base(_entity)
        {
        }

        /// <summary>
        /// Cleans the server.
        /// </summary>
        /// <returns><c>true</c>, if server was cleaned, <c>false</c> otherwise.</returns>
        /// <param name="serverRetention">Server retention.</param>
        internal bool CleanServer(DateTime serverRetention)
        {
            // Runs the four server health cleanups in a fixed order inside one try block. If the
            // processor procedure throws, the memory cleanup has already run and is not undone
            // here, the two disk procedures are skipped, and the method returns false.
            try
            {
                // Disable the command timeout
                myEntity.CommandTimeout = 0;

                myEntity.sp_CleanMemoryHP(serverRetention);
                myEntity.sp_CleanProcessorHP(serverRetention);
                myEntity.sp_CleanDiskReadHP(serverRetention);
                myEntity.sp_CleanDiskWriteHP(serverRetention);

                // Reached only when all four procedures return without throwing.
                Logging.LogEx(LogLevel.Major, 101, 0, "Server Retention Done");
                return true;
            }
            catch (Exception ex)
            {
                // Only the outer message is logged on this line; the inner exception is logged
                // below in full through ToString, which includes its stack trace.
                Logging.LogEx(LogLevel.Error, 101, 0, "CleanServer Exception: {0}", ex.Message);

                // The null check keeps the catch block from throwing when there is no inner
                // exception.
                if (ex.InnerException != null)
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, " - - Inner Exception ({0})", ex.InnerException.ToString());
                }
                // False is the only failure signal the caller gets; the details exist only in the
                // log.
                return false;
            }
        }

        /// <summary>
        /// Cleans the session.
        /// </summary>
        /// <returns><c>true</c>, if session was cleaned, <c>false</c> otherwise.</returns>
        /// <param name="sessionRetention">Session retention.</param>
        internal bool CleanSession(DateTime sessionRetention)
        {
            // Unlike CleanServer, this checks for an empty RDSessions table first. That costs one
            // count query but skips both the timeout change and the procedure call when there is
            // nothing to clean.
            try
            {
                // A count can never be negative, so this is an emptiness test. An empty table
                // counts as a successful cleanup and writes no log entry.
                if (myEntity.RDSessions.Count() <= 0)
                {
                    return true;
                }

                // Disable the command timeout
                myEntity.CommandTimeout = 0;

                // The cutoff is passed through unchanged; which rows are removed is decided by the
                // stored procedure.
                myEntity.sp_CleanSessionsHP(sessionRetention);

                Logging.LogEx(LogLevel.Major, 101, 0, "Session Retention Done");
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "CleanSession Exception: {0}", ex.Message);
                if (ex.InnerException != null)
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, " - - Inner Exception ({0})", ex.InnerException.ToString());
                }
                return false;
            }
        }

        /// <summary>
        /// Cleans the gateway tunnelled connections.
        /// </summary>
        /// <returns><c>true</c>, if gateway tunnelled connections was cleaned, <c>false</c> otherwise.</returns>
        /// <param name="GatewayTunnelledConnectionRetention">Gateway tunnelled connection retention.</param>
        internal bool CleanGatewayTunnelledConnections(DateTime GatewayTunnelledConnectionRetention)
        {
            // Follows the CleanSession pattern but does not set CommandTimeout. The procedure
            // therefore runs with the context's current timeout, which is 0 if CleanServer or
            // CleanSession has already run on this instance.
            try
            {
                // An empty GatewayTunnelledConnections table returns true with no log entry and no
                // procedure call.
                if (myEntity.GatewayTunnelledConnections.Count() <= 0)
                {
                    return true;
                }

                myEntity.sp_CleanGatewayTunnelledConnectionsHP(GatewayTunnelledConnectionRetention);

                Logging.LogEx(LogLevel.Major, 101, 0, "Gateway Tunnelled Connection Retention Done");
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "CleanGatewayTunnelledConnections Exception: {0}", ex.Message);
                if (ex.InnerException != null)
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, " - - Inner Exception ({0})", ex.InnerException.ToString());
                }
                return false;
            }
        }

        /// <summary>
        /// Cleans the notifications.
        /// </summary>
        /// <returns><c>true</c>, if notifications was cleaned, <c>false</c> otherwise.</returns>
        /// <param name="NotificationsRetention">Notifications retention.</param>
        internal bool CleanNotifications(DateTime NotificationsRetention)
        {
            try
            {
                // Same emptiness shortcut, here for the Notifications table.
                if (myEntity.Notifications.Count() <= 0)
                {
                    return true;
                }

                myEntity.sp_CleanNotificationsHP(NotificationsRetention);

                Logging.LogEx(LogLevel.Major, 101, 0, "Notifications Retention Done");
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "CleanNotifications Exception: {0}", ex.Message);
                if (ex.InnerException != null)
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, " - - Inner Exception ({0})", ex.InnerException.ToString());
                }
                return false;
            }
        }

        /// <summary>
        /// Cleans the machine state logs.
        /// </summary>
        /// <returns><c>true</c>, if machine state logs was cleaned, <c>false</c> otherwise.</returns>
        /// <param name="MachineStateLogsRetention">Machine state logs retention.</param>
        internal bool CleanMachineStateLogs(DateTime MachineStateLogsRetention)
        {
            try
            {
                // Same emptiness shortcut for MachineStateLogs; the method uses the context's
                // existing timeout.
                if (myEntity.MachineStateLogs.Count() <= 0)
                {
                    return true;
                }

                myEntity.sp_CleanMachineStateLogsHP(MachineStateLogsRetention);

                Logging.LogEx(LogLevel.Major, 101, 0, "Machine State Logs Retention Done");
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "CleanMachineStateLogs Exception: {0}", ex.Message);
                if (ex.InnerException != null)
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, " - - Inner Exception ({0})", ex.InnerException.ToString());
                }
                return false;
            }
        }

        /// <summary>
        /// Cleans the publishing agent connections.
        /// </summary>
        /// <returns><c>true</c>, if publishing agent connections was cleaned, <c>false</c> otherwise.</returns>
        /// <param name="PublishingAgentConnectionsRetention">Publishing agent connections retention.</param>
        internal bool CleanPublishingAgentConnections(DateTime PublishingAgentConnectionsRetention)
        {
            try
            {
                // Same emptiness shortcut for PublishingAgentConnections.
                if (myEntity.PublishingAgentConnections.Count() <= 0)
                {
                    return true;
                }

                myEntity.sp_CleanPublishingAgentConnectionsHP(PublishingAgentConnectionsRetention);

                Logging.LogEx(LogLevel.Major, 101, 0, "Publishing Agent Connection Retention Done");
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "CleanPublishingAgentConnections Exception: {0}", ex.Message);
                if (ex.InnerException != null)
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, " - - Inner Exception ({0})", ex.InnerException.ToString());
                }
                return false;
            }
        }

        /// <summary>
        /// Cleans the logon details.
        /// </summary>
        /// <returns><c>true</c>, if logon details was cleaned, <c>false</c> otherwise.</returns>
        /// <param name="lgnDtlsRetention">Logon details retention.</param>
        internal bool CleanLogonDetails(DateTime lgnDtlsRetention)
        {
            try
            {
                // Same emptiness shortcut for LogonDetails, followed directly by the procedure
                // call.
                if (myEntity.LogonDetails.Count() <= 0)
                {
                    return true;
                }
                myEntity.sp_CleanLogonDetailsHP(lgnDtlsRetention);

                Logging.LogEx(LogLevel.Major, 101, 0, "Logon Details Retention Done");
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "CleanLogonDetails Exception: {0}", ex.Message);
                if (ex.InnerException != null)
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, " - - Inner Exception ({0})", ex.InnerException.ToString());
                }
                return false;
            }
        }

        /// <summary>
        /// Cleans the user exp.
        /// </summary>
        /// <returns><c>true</c>, if user exp was cleaned, <c>false</c> otherwise.</returns>
        /// <param name="userExpRetention">User exp retention.</param>
        internal bool CleanUserExp(DateTime userExpRetention)
        {
            // The only method here with no emptiness check, so sp_CleanUserExpHP is called on
            // every invocation. It runs under whatever timeout the context currently has.
            try
            {
                myEntity.sp_CleanUserExpHP(userExpRetention);

                // The success entry is written only after the procedure returns without throwing.
                Logging.LogEx(LogLevel.Major, 101, 0, "User Experience Retention Done");
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "CleanUserExp Exception: {0}", ex.Message);
                if (ex.InnerException != null)
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, " - - Inner Exception ({0})", ex.InnerException.ToString());
                }
                return false;
            }
        }
    }
}
