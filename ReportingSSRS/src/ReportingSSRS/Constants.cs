using System.Collections.Generic;
using System.Linq;

namespace ReportingSSRS
{
    /// <summary>
    /// The product's reports and where they are deployed.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Folder at the server root that holds the reports; the same default as ReportingCommon's
        /// SSRS_REPORTSFOLDER, whose owner sets this field when the setting changes.
        /// </summary>
        public static string REPORTS_FOLDER = "2XReporting";

        /// <summary>
        /// Section folder first, then its reports in order. A report's file is its name plus
        /// ".rdl"; each file's data set calls the report function of the same name.
        /// </summary>
        private static readonly string[][] SECTIONS =
        {
            new[] { "Applications", "Application Usage", "Application Usage by Group", "Application Usage by User" },
            new[] { "Devices", "Devices Used", "Devices Used by Group", "Devices Used by User", "Client Operating System Used",
                    "Client Operating System Used by Group", "Client Operating System Used by User", "Client Version Used" },
            new[] { "Groups", "Group Activity", "Group Session Activity", "Detailed Group Session Activity" },
            new[] { "Users", "User Activity", "User Session Activity", "Detailed User Session Activity" },
            new[] { "Servers", "Server Information", "Server Health CPU", "Server Health Memory", "Server Sessions Activity",
                    "Detailed Server Session Activity", "Gateway Sessions", "Machines by Type" },
        };

        /// <summary>
        /// Every report once under "Standard" and once under "Broker", the two trees that the
        /// report-list reply chooses between by farm mode. All paths differ, so a full deployment
        /// holds exactly Length reports below REPORTS_FOLDER.
        /// </summary>
        public static readonly ReportStructure[] REPORTS_STRUCTURE = Tree("Standard").Concat(Tree("Broker")).ToArray();

        private static IEnumerable<ReportStructure> Tree(string mode)
        {
            return from section in SECTIONS
                   from n in Enumerable.Range(1, section.Length - 1)
                   select new ReportStructure(section[n] + ".rdl", mode + "/" + section[0], n + "." + section[n]);
        }
    }
}
