/*
 * Works out retention cutoffs from settings and asks the repository layer to clean each category
 * of reporting records against them. Each retention setting is a count of seconds, and a cutoff is
 * the local time now minus that many seconds. A setting of zero skips its category. Every clean
 * call uses a fresh GenericRepositories instance and returns a bool: false is logged as an error
 * and the next call still runs.
 */
using CSHelpers;
using ReportingCommon.Repositories;
using System;


namespace ReportingCommon.Logic
{
    public static class GenericLogic
    {
        #region Database




        /// <summary>
        /// This method will apply all the cleaning depending on what the fields are set in the properites.
        /// </summary>
        public static void CleanDatabase()
        {
            // One try covers every category, so an exception from any clean call skips all the
            // calls after it, and the catch below only logs it.
            try
            {
                if(Properties.Settings.Default.SERVERRETENTION != 0)
                {
                    // Negating the setting moves the time backwards. For example, 86400 gives a
                    // cutoff exactly 24 hours before now. A negative setting would put the cutoff
                    // in the future.
                    DateTime retention = DateTime.Now.AddSeconds(Properties.Settings.Default.SERVERRETENTION * -1);
                    Logging.LogEx(LogLevel.INFO, 101, 0, "Applying Database Retention: Server Retention Date: " + retention.ToString());
                    if(!new GenericRepositories().CleanServer(retention))
                    {
                        Logging.LogEx(LogLevel.ERROR, true, 101, 0, "Server Database Retention Failed.");
                    }
                }
                if (Properties.Settings.Default.SESSIONRETENTION != 0)
                {
                    // The session setting drives five clean calls, all given this same cutoff.
                    // They run in the order shown, and each runs whatever the previous one
                    // returned.
                    DateTime retention = DateTime.Now.AddSeconds(Properties.Settings.Default.SESSIONRETENTION * -1);
                    Logging.LogEx(LogLevel.INFO, 101, 0, "Applying Database Retention: Session Retention Date: " + retention.ToString());
                    if (!new GenericRepositories().CleanSession(retention))
                    {
                        Logging.LogEx(LogLevel.ERROR, true, 101, 0, "Session Database Retention Failed.");
                    }
                    if (!new GenericRepositories().CleanGatewayTunnelledConnections(retention))
                    {
                        Logging.LogEx(LogLevel.ERROR, true, 101, 0, "Gateway Tunnelled Connection Database Retention Failed.");
                    }
                    if (!new GenericRepositories().CleanMachineStateLogs(retention))
                    {
                        Logging.LogEx(LogLevel.ERROR, true, 101, 0, "Machine State Log Database Retention Failed.");
                    }
                    if (!new GenericRepositories().CleanNotifications(retention))
                    {
                        Logging.LogEx(LogLevel.ERROR, true, 101, 0, "Notification Database Retention Failed.");
                    }
                    if (!new GenericRepositories().CleanPublishingAgentConnections(retention))
                    {
                        Logging.LogEx(LogLevel.ERROR, true, 101, 0, "Publishing Agent Connection Database Retention Failed.");
                    }
                }
                // Logon details and user experience follow the same pattern, each with its own
                // setting and cutoff.
                if (Properties.Settings.Default.LOGONDETAILSRETENTION != 0)
                {
                    DateTime retention = DateTime.Now.AddSeconds(Properties.Settings.Default.LOGONDETAILSRETENTION * -1);
                    Logging.LogEx(LogLevel.INFO, 101, 0, "Applying Database Retention: Logon Details Retention Date: " + retention.ToString());
                    if (!new GenericRepositories().CleanLogonDetails(retention))
                    {
                        Logging.LogEx(LogLevel.ERROR, true, 101, 0, "Logon Details Database Retention Failed.");
                    }
                }
                if (Properties.Settings.Default.USEREXPRETENTION != 0)
                {
                    DateTime retention = DateTime.Now.AddSeconds(Properties.Settings.Default.USEREXPRETENTION * -1);
                    Logging.LogEx(LogLevel.INFO, 101, 0, "Applying Database Retention: User Experience Retention Date: " + retention.ToString());
                    if (!new GenericRepositories().CleanUserExp(retention))
                    {
                        Logging.LogEx(LogLevel.ERROR, true, 101, 0, "User Experience Retention Failed.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, so which category was being cleaned is
                // known only from the last INFO line written before it.
                Logging.LogEx(LogLevel.ERROR, 101, 0, "Error while calling Database Retention Methods: " + ex.Message, true);
            }
        }

        #endregion
    }
}
