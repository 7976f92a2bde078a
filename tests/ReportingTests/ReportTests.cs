/*
 * Tests of report deployment and the report list against an SSRS server that World.Start serves on
 * a local port chosen per test. Each test deploys the report set, then reads it back through the
 * SOAP or REST client to check what the deployment logic did.
 */
using System.Linq;
using System.Xml.Linq;
using ReportingCommon.Logic;
using ReportingCommon.Model;
using ReportingCommon.Repositories;
using ReportingHelpers;
using ReportingHelpers.ReportService2010;
using ReportingServicesRest;
using ReportingSSRS;
using Xunit;

namespace ReportingTests
{
    public class ReportTests
    {
        [Fact]
        public void ReportsAreDeployedOnlyWhileSomeAreMissing()
        {
            World.Start("13", 9013);
            StaticLogic.CheckDeployedReports();
            // After the first check, AreAllReportsDeployed is expected to count every entry of
            // REPORTS_STRUCTURE.
            Assert.Equal(Constants.REPORTS_STRUCTURE.Length, SSRSLogic.AreAllReportsDeployed());

            var server = new ReportingService2010 { Url = "http://localhost:9013/ReportServer/ReportService2010.asmx" };
            string report = Constants.REPORTS_STRUCTURE[0].ParentFolder + "/" + Constants.REPORTS_STRUCTURE[0].ReportName;
            // Pointing the first report's data source elsewhere makes a change that a redeploy
            // would undo. The second check leaves it alone, since no report is missing.
            server.SetItemDataSources(report, new[] { new DataSource { Name = "dsReporting", Item = new DataSourceReference { Reference = "/Other/ds" } } });
            StaticLogic.CheckDeployedReports();
            Assert.Equal("/Other/ds", ((DataSourceReference)server.GetItemDataSources(report).Single().Item).Reference);
        }

        [Fact]
        public void TheReportListIsTranslatedAndTheCustomFolderIsCreatedOnce()
        {
            World.Start("15", 9015);
            var db = new EnvironmentRepository().myEntity;
            db.Farms.AddObject(new Farm { TuxFarm_ID = 1, Name = "farm", Mode = 0 });
            db.SaveChanges();
            StaticLogic.CheckDeployedReports();

            var query = new ReportListQuery { Language = "de", CustomFolder = "Custom" };
            // The reply is requested twice, so the assertions on the second call show that the
            // custom folder is not created again.
            SSRSLogic.SendReportListReply(query);
            var sections = XElement.Parse(SSRSLogic.SendReportListReply(query).OuterXml).Elements("Section").ToList();

            // Six sections are expected, with the custom folder's section last; the German names
            // and URL-encoded paths come from the translated list.
            Assert.Equal(6, sections.Count);
            var applications = sections.Single(s => s.Element("SectionName").Value == "Anwendungen");
            Assert.Equal("1.Anwendungsnutzung", applications.Element("Report").Element("ReportName").Value);
            Assert.Contains("Standard%2FApplications%2F1.Application%20Usage", applications.Element("Report").Element("ReportPath").Value);
            var custom = sections.Last();
            Assert.Equal("Custom", custom.Element("SectionName").Value);
            Assert.Equal("Machines by Type", custom.Elements("Report").Single().Element("ReportName").Value);

            var server = new SSRSRestClient("http://localhost:9015/Reports/api/v2.0");
            Assert.Single(server.ListChildren("/Custom"));
            // The custom folder must grant the Browser role to the viewing user that World.Start
            // wrote to the registry.
            Assert.Contains(server.GetPolicies("/Custom").Policies, p => p.GroupUserName == "viewer" && p.Roles.Any(r => r.Name == "Browser"));
        }
    }
}
