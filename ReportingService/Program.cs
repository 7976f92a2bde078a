using System.Net;
using System.Net.Sockets;
using System.Threading;

using ReportingCommon.Logic;
using ReportingCommon.Model;
using ReportingCommon.Properties;

namespace ReportingService
{
    /// <summary>
    /// The start: sets the service up, starts the background jobs and serves each agent connection
    /// on a thread of its own.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var api = new ReportingAPI();
            var settings = new PropSettings();
            api.InitParams(settings);

            StaticLogic.DatabaseRetention();
            StaticLogic.GetAllGroups();
            StaticLogic.CheckDeployedReports();

            var listener = new TcpListener(IPAddress.Any, Settings.Default.LISTENER_PORT);
            listener.Start();
            for (;;)
            {
                var connection = new ClientConnection(listener.AcceptTcpClient());
                connection.Callback += () => api.InitParams(settings);
                new Thread(connection.ThreadProcess).Start();
            }
        }
    }
}
