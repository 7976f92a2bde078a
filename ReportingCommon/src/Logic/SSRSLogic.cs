/*
 * Routes each reporting operation to either the SOAP or the REST implementation, chosen on every
 * call from the RSVersion string: values below 14 go to SSRSSOAPLogic, and 14 or above go to
 * SSRSRESTLogic. RSVersion must hold a whole number before any method here runs.
 */
namespace ReportingCommon.Logic
{
    using ReportingCommon.Model;
    using System;
    using System.Xml;

    /// <summary>
    /// Common SSRS methods (redirectors for REST or SOAP API layer)
    /// </summary>
    public static class SSRSLogic
    {
        /// <summary>
        /// SSRS Reporting version
        /// </summary>
        public static string RSVersion { get; set; }

        /// <summary>
        /// Example: RSVersion "13" parses to 13 and takes the SOAP branch, while "15" takes REST. A
        /// null or non-numeric value makes UInt16.Parse throw before either branch is reached.
        /// </summary>
        public static int AreAllReportsDeployed()
        {
            if (UInt16.Parse(RSVersion) < 14)
            {
                return SSRSSOAPLogic.AreAllReportsDeployed();
            }
            else
            {
                return SSRSRESTLogic.AreAllReportsDeployed();
            }
        }

        public static void SetCustomFolder(string customFolder)
        {
            if (UInt16.Parse(RSVersion) < 14)
            {
                SSRSSOAPLogic.SetCustomFolder(customFolder);
            }
            else
            {
                SSRSRESTLogic.SetCustomFolder(customFolder);
            }
        }

        public static XmlDocument SendReportListReply(ReportListQuery reportListQuery)
        {
            if (UInt16.Parse(RSVersion) < 14)
            {
                return SSRSSOAPLogic.SendReportListReply(reportListQuery);
            }
            else
            {
                return SSRSRESTLogic.SendReportListReply(reportListQuery);
            }
        }

        /// <summary>
        /// allReportsDeployed is passed by reference so the chosen implementation can clear it.
        /// </summary>
        public static bool DeploySSRSReports(string rasReportsDir, ref bool allReportsDeployed)
        {
            if (UInt16.Parse(RSVersion) < 14)
            {
                return SSRSSOAPLogic.DeploySSRSReports(rasReportsDir, ref allReportsDeployed);
            }
            else
            {
                return SSRSRESTLogic.DeploySSRSReports(rasReportsDir, ref allReportsDeployed);
            }
        }
    }
}
