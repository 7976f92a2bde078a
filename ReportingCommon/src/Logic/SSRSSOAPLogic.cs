/*
 * Deploys the product's report definitions to a local SSRS server over the ReportService2010 SOAP
 * API, and describes the deployed catalog as an XML document for a report list query.
 * AreAllReportsDeployed, DeploySSRSReports, SendReportListReply and SetCustomFolder each open
 * their own proxy through EstablishConnection, and the helpers they call receive that proxy as an
 * argument. Deployment walks Constants.REPORTS_STRUCTURE, creates any missing parent folders,
 * uploads each definition with overwrite on and points it at the shared data source
 * /RASReportingDS/dsReporting. Listing recurses through folders, with GenerateReportsXML and
 * AddSectionToXML calling each other to nest Section and Report elements. It may then append a
 * custom root folder, which CreateCustomFolder builds, fills with one report and grants to the
 * viewing user.
 */
using CSHelpers;
using ReportingCommon.Model;
using Microsoft.Win32;
using ReportingHelpers.ReportService2010;
using ReportingSSRS;
using ReportingSSRS.WebServiceModels.Deploy;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Services.Protocols;
using System.Xml;

namespace ReportingCommon.Logic
{
    /// <summary>
    /// Holds no fields, so every call works only through the proxy it opens or is handed, and calls
    /// share no state.
    /// </summary>
    public static class SSRSSOAPLogic
    {
        #region Web Service Connection
        // SOAP Connection to Web Service
        #region Static Functions
        internal static ReportingService2010 EstablishConnection()
        {
            string webServiceURL;
            webServiceURL = "http://localhost:" + Properties.Settings.Default.SSRS_PORT.ToString() + "/" + Properties.Settings.Default.SSRS_REPORTSERVER + "/ReportService2010.asmx";

            // Default credentials carry the Windows identity the process runs under, so that
            // account needs rights on the report server for every call below.
            ICredentials credentials = CredentialCache.DefaultCredentials;

            // A fresh proxy is built on every call. With PreAuthenticate off, credentials are only
            // sent after the server challenges the request.
            return new ReportingService2010()
            {
                Url = webServiceURL,
                Credentials = credentials,
                PreAuthenticate = false
            };
        }
        #endregion //Static Functions
        #endregion //Web Service Connection

        #region Report Deployment
        /// <summary>
        /// Returns a count of reports rather than a yes or no answer;
        /// StaticLogic.AreAllReportsDeployed compares it with the number of entries in
        /// Constants.REPORTS_STRUCTURE.
        /// </summary>
        internal static int AreAllReportsDeployed()
        {
            var rs = EstablishConnection();
            // ListChildren is called non-recursively, so GetNumOfReports descends into subfolders
            // itself. A missing reports folder makes this call throw instead of returning zero.
            var reportItems = rs.ListChildren("/" + Properties.Settings.Default.SSRS_REPORTSFOLDER, false);
            return GetNumOfReports(rs, reportItems);
        }

        /// <summary>
        /// Adds one for each Report item and recurses into each Folder item with one extra
        /// ListChildren call per folder, so the cost grows with the number of folders.
        /// </summary>
        private static int GetNumOfReports(ReportingService2010 rs, CatalogItem[] reportItems)
        {
            int numOfReports = 0;
            foreach (var item in reportItems)
            {
                // Item types other than Folder and Report, such as data sources or resources, add
                // nothing to the count.
                if (item.TypeName == "Folder")
                {
                    var subFolderItems = rs.ListChildren(item.Path, false);
                    numOfReports += GetNumOfReports(rs, subFolderItems);
                }
                else if (item.TypeName == "Report")
                {
                    numOfReports++;
                }
            }
            return numOfReports;
        }

        /// <summary>
        /// Deploys reports to SSRS
        /// </summary>
        /// <returns>bool</returns>
        internal static bool DeploySSRSReports(string rasReportsDir, ref bool allReportsDeployed)
        {
            Logging.LogEx(LogLevel.INF, 101, 0, "Deploying reports");
            ReportingService2010 rs = EstablishConnection();
            Logging.LogEx(LogLevel.INF, true, 101, 0, "DeploySSRSReports");
            try
            {
                // The data source at /RASReportingDS/dsReporting is only referenced here and never
                // created. If it is absent, SetReportDataSource fails and that report counts as
                // not deployed.
                string dsName = "dsReporting";
                string dataSourcePath = "/RASReportingDS/" + dsName;

                // allReportsDeployed is only ever cleared in this loop, never set, so the caller
                // must pass it in as true. One failed report does not stop the loop from deploying
                // the rest.
                foreach (ReportStructure reportStruct in Constants.REPORTS_STRUCTURE)
                {
                    // Joins the directory and file name with a backslash; for example, C:\App\RAS
                    // Reports and Usage.rdl give C:\App\RAS Reports\Usage.rdl.
                    string reportLocation = string.Format(@"{0}\{1}", rasReportsDir, reportStruct.ReportFileName);

                    // The parent folder must exist before CreateCatalogItem can place a report in
                    // it. A SOAP fault other than item-not-found escapes from here into the catch
                    // below.
                    CheckReportingFolderExists(rs, reportStruct.ParentFolder);
                    if (!DeployReport(rs, reportLocation, reportStruct.ParentFolder, reportStruct.ReportName, dataSourcePath, dsName))
                    {
                        allReportsDeployed = false;
                    }
                }
                if (allReportsDeployed == true)
                {
                    Logging.LogEx(LogLevel.INF, true, 101, 0, "All Reports were successfully deployed.");
                }
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.ERR, true, 101, 0, "Reports deployment - EXCEPTION - {0}", exc.Message);
                Logging.LogEx(LogLevel.ERR, true, 101, 0, "BASE EXCEPTION: {0}", exc.GetBaseException().Message);
                // False is returned only when an exception escapes the loop. Reports that merely
                // fail to deploy are reported through the ref flag while the method still returns
                // true.
                return false;
            }
			return true;
		}

        /// <summary>
        /// Reads the definition from disk, uploads it and then links it to the shared data source.
        /// It returns true only if all three steps succeed.
        /// </summary>
        private static bool DeployReport(ReportingService2010 rs, string ReportPath, string ParentFolder, string ReportName, string DataSourcePath, string dsName)
        {
            string type = EnumRSCatalogType.Report.ToString();
            byte[] reportDefinition = null;
            Warning[] warnings = null;
            try
            {
                // The whole file is read into one array. Only IOException is caught here, which
                // includes a missing file, so other errors such as UnauthorizedAccessException
                // reach DeploySSRSReports and end the whole run with false.
                FileStream stream = File.OpenRead(ReportPath);
                reportDefinition = new byte[stream.Length];
                stream.Read(reportDefinition, 0, (int)stream.Length);
                stream.Close();
            }
            catch (IOException e)
            {
                Logging.LogEx(LogLevel.ERR, true, 101, 0, "DeployReport :: {0}", e.Message);
                Logging.LogEx(LogLevel.ERR, true, 101, 0, "BASE EXCEPTION: {0}", e.GetBaseException().Message);
                return false;
            }

            try
            {
                // Overwrite is true, so an existing report with the same name in ParentFolder is
                // replaced. The returned warnings are discarded.
                rs.CreateCatalogItem(type, ReportName, ParentFolder, true, reportDefinition, null, out warnings);
                // The report path is built by plain concatenation, so ParentFolder is expected
                // without a trailing slash; for example, /Reports/Standard plus Usage gives
                // /Reports/Standard/Usage.
                if (SetReportDataSource(rs, ParentFolder + "/" + ReportName, DataSourcePath, dsName))
                    return true;
                else
                    return false;
            }
            catch (SoapException e)
            {
                // Only SOAP faults are caught, with their detail XML logged; other exception types
                // propagate to DeploySSRSReports.
                Logging.LogEx(LogLevel.ERR, true, 101, 0, "DeployReport - EXCEPTION :: {0}", e.Detail.InnerXml);
                return false;
            }
        }

        /// <summary>
        /// Generates path with folder names if it does not exists
        /// </summary>
        /// <param name="rs">Instance of SSRS webservice</param>
        /// <param name="folderPath">Full path in SSRS reporting service</param>
        internal static void CheckReportingFolderExists(ReportingService2010 rs, string folderPath)
        {
            // Leading and trailing slashes are trimmed before splitting; for example,
            // /Reports/Standard/ gives Reports and Standard, so /Reports and then
            // /Reports/Standard are checked in that order.
            var folders = folderPath.Trim(new char[] { '/' }).Split(new char[] { '/' });
            string parentFolderPath = "/";

            foreach (var folder in folders)
            {
                // The first level is special-cased so that a child of the root becomes /Reports
                // and not //Reports.
                var checkPath = parentFolderPath == "/" ? "/" + folder : parentFolderPath + "/" + folder;
                try
                {
                    // Check if the folder exists
                    rs.GetProperties(checkPath, null);
                }
                catch (SoapException e)
                {
                    // A missing item is recognised by the sItemNotFound code in the fault detail
                    // text. Any other fault is rethrown, so folder creation stops at that level.
                    if (e.Detail.InnerXml.Contains("sItemNotFound"))
                    {
                        // Folder does not exist, create it
                        rs.CreateFolder(folder, parentFolderPath, null);
                        Console.WriteLine($"Created subfolder: {checkPath}");
                    }
                    else
                    {
                        throw;  // Re-throw if it's a different exception
                    }
                }
                // The path advances whether the folder already existed or was just created, so the
                // next level is checked and created beneath it.
                parentFolderPath = checkPath;
            }
        }

        /// <summary>
        /// Replaces the report's data sources with a single shared reference named dsName. Any
        /// failure is logged and returned as false rather than thrown.
        /// </summary>
        private static bool SetReportDataSource(ReportingService2010 rs, string reportPath, string dsPath, string dsName)
        {
            try
            {
                DataSourceReference dataSourceReference = new DataSourceReference();
                dataSourceReference.Reference = dsPath;
                DataSource dataSource = new DataSource();
                dataSource.Item = dataSourceReference;
                dataSource.Name = dsName;

                //Set the DataSource for the report using the DataSource object created earlier.
                DataSource[] dataSources = rs.GetItemDataSources(reportPath);
                // SetItemDataSources runs once for each data source the report already defines,
                // each time replacing the whole set with the one reference. A report that defines
                // no data sources is left unchanged, yet the method still returns true.
                foreach (DataSource ds in dataSources)
                {
                    rs.SetItemDataSources(reportPath, new DataSource[] { dataSource });
                }
                return true;
            }
            catch (Exception e)
            {
                Logging.LogEx(LogLevel.ERR, true, 101, 0, "DeployReport :: Failed to set Data Source : {0}", e.Message);
                Logging.LogEx(LogLevel.ERR, true, 101, 0, "BASE EXCEPTION: {0}", e.GetBaseException().Message);
                return false;
            }
        }
        #endregion //Report Deployment


        /// <summary>
        /// Builds an XML document of the form RootXML, then RootFolderPath, then nested Section and
        /// Report elements, listing the reports for the current farm mode plus an optional custom
        /// folder.
        /// </summary>
        internal static XmlDocument SendReportListReply(ReportListQuery reportListQuery)
        {

            // This code generates report.XML
            ReportingService2010 rs = EstablishConnection();

            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldecl;
            xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", "yes");
            doc.AppendChild(xmldecl);

            XmlNode rootNode = doc.CreateElement("RootXML");
            doc.AppendChild(rootNode);

            XmlNode childNode = doc.CreateElement("RootFolderPath");
            // The text has no scheme or host, and %2f is the escaped slash; with port 80, server
            // ReportServer and folder Reports it reads :80/ReportServer?%2fReports.
            childNode.InnerText = ":" + Properties.Settings.Default.SSRS_PORT.ToString() + "/" + Properties.Settings.Default.SSRS_REPORTSERVER + "?%2f" + Properties.Settings.Default.SSRS_REPORTSFOLDER;
            rootNode.AppendChild(childNode);

            CatalogItem[] rootFolders;
            // Any farm mode other than Standard lists the Broker subfolder. Either subfolder must
            // exist, or ListChildren throws out of this method.
            if (EnvironmentLogic.GetFarmMode() == "Standard")
            {
                rootFolders = rs.ListChildren("/" + Properties.Settings.Default.SSRS_REPORTSFOLDER + "/Standard", false);
            }
            else
            {
                rootFolders = rs.ListChildren("/" + Properties.Settings.Default.SSRS_REPORTSFOLDER + "/Broker", false);
            }
            Logging.LogEx(LogLevel.TRC, 37, 0, "SOAP - Generating Reports XML...");

            // The same document instance is passed down and returned, so nodes are appended in
            // place through the recursion.
            doc = GenerateReportsXML(rootFolders, rs, doc, rootNode, reportListQuery.Language);

            // The custom folder becomes one extra Section at root level, built with customFolder
            // set, so its names are not translated and its links carry no Language parameter. A
            // null result from SetCustomFolder leaves it out.
            if (reportListQuery.CustomFolder != "")
            {
                Logging.LogEx(LogLevel.INF, 101, 0, "report list query set custom folder: {0}", reportListQuery.CustomFolder);
                CatalogItem customFolderItem = SetCustomFolder(reportListQuery.CustomFolder);
                if (customFolderItem != null)
                {
                    doc = AddSectionToXML(customFolderItem, rs, doc, rootNode, reportListQuery.Language, true);
                }
            }
            return doc;
        }

        /// <summary>
        /// Mutually recursive with AddSectionToXML: folders become nested Section elements, reports
        /// become Report elements under the current node, and items of any other type are skipped.
        /// </summary>
        internal static XmlDocument GenerateReportsXML(CatalogItem[] items, ReportingService2010 rs, XmlDocument doc, XmlNode rootNode, string lang, bool customFolder = false)
        {
            foreach (var item in items)
            {
                if (item.TypeName == "Folder")
                {
                    doc = AddSectionToXML(item, rs, doc, rootNode, lang, customFolder);
                }
                else if (item.TypeName == "Report")
                {
                    // Adds Report Record to XML File
                    XmlNode reportNode = doc.CreateElement("Report");
                    rootNode.AppendChild(reportNode);

                    XmlNode reportID = doc.CreateElement("ReportID");
                    reportID.InnerText = item.ID;
                    reportNode.AppendChild(reportID);

                    XmlNode reportName = doc.CreateElement("ReportName");
                    var itemName = item.Name;
                    // translate name
                    if (lang != "en" && !customFolder)
                    {
                        // The prefix keeps everything up to and including the first dot, and the
                        // lookup key drops the spaces from the rest. For 01.Machine Usage the key
                        // is ReportName_MachineUsage, and a translation X gives 01.X. A name
                        // without a dot uses the whole name as the key with an empty prefix.
                        var prefixName = itemName.Substring(0, itemName.IndexOf('.') + 1);
                        var reportRealName = itemName.Substring(itemName.IndexOf('.') + 1);
                        reportRealName = reportRealName.Replace(" ", "");
                        var translatedName = ReportsHelpers.getString("ReportName_" + reportRealName, lang);
                        if (!String.IsNullOrEmpty(translatedName))
                        {
                            itemName = prefixName + translatedName;
                        }
                    }

                    reportName.InnerText = itemName;
                    reportNode.AppendChild(reportName);

                    // Report Path for Users
                    var reportPath = ":" + Properties.Settings.Default.SSRS_PORT.ToString() + "/" + Properties.Settings.Default.SSRS_REPORTSERVER + "/Pages/ReportViewer.aspx?" + System.Uri.EscapeDataString(item.Path);
                    // Only reports outside the custom folder get the query language appended to
                    // their viewer link.
                    if (!customFolder)
                    {
                        reportPath += "&Language=" + lang;
                    }

                    XmlNode reportLink = doc.CreateElement("ReportPath");
                    reportLink.InnerText = reportPath;
                    reportNode.AppendChild(reportLink);

                    XmlNode reportDesc = doc.CreateElement("ReportDesc");
                    reportDesc.InnerText = item.Description;
                    reportNode.AppendChild(reportDesc);
                }
            }
            return doc;
        }

        /// <summary>
        /// Appends the section to rootNode before filling it, then lists the folder's children and
        /// nests them inside the section after SectionID, SectionName and SectionDesc.
        /// </summary>
        internal static XmlDocument AddSectionToXML(CatalogItem item, ReportingService2010 rs, XmlDocument doc, XmlNode rootNode, string lang, bool customFolder)
        {
            // Adds Section Record to XML File
            XmlNode sectionNode = doc.CreateElement("Section");
            rootNode.AppendChild(sectionNode);

            XmlNode sectionID = doc.CreateElement("SectionID");
            sectionID.InnerText = item.ID;
            sectionNode.AppendChild(sectionID);

            XmlNode sectionName = doc.CreateElement("SectionName");
            var itemName = item.Name;
            // translate name
            if (lang != "en" && !customFolder)
            {
                var prefixName = itemName.Substring(0, itemName.IndexOf('.') + 1);
                var reportRealName = itemName.Substring(itemName.IndexOf('.') + 1);
                reportRealName = reportRealName.Replace(" ", "");
                // The translation works like the one for reports, but the lookup key uses the
                // Folder_ prefix.
                var translatedName = ReportsHelpers.getString("Folder_" + reportRealName, lang);
                if (!String.IsNullOrEmpty(translatedName))
                {
                    itemName = prefixName + translatedName;
                }
            }
            sectionName.InnerText = itemName;

            sectionNode.AppendChild(sectionName);

            XmlNode sectionDesc = doc.CreateElement("SectionDesc");
            sectionDesc.InnerText = item.Description;
            sectionNode.AppendChild(sectionDesc);

            // Each nested folder costs one more ListChildren call, and recursion continues down to
            // the deepest folder.
            doc = GenerateReportsXML(rs.ListChildren(item.Path, false), rs, doc, sectionNode, lang, customFolder);

            return doc;


        }

        /// <summary>
        /// Looks only at the server root and matches the name exactly and case-sensitively. A new
        /// folder is built only when no root item has that name, and any exception is logged and
        /// turned into null.
        /// </summary>
        internal static CatalogItem SetCustomFolder(string customFolderName)
        {
            try
            {
                ReportingService2010 rs = EstablishConnection();

                CatalogItem[] rootFolders = rs.ListChildren("/", false);

                if (rootFolders.Any(s => s.Name == customFolderName))
                {
                    // Custom Folder Ready to Use
                    return rootFolders.Where(i => i.Name == customFolderName).FirstOrDefault();
                }
                else
                {
                    // Create Folder & Deploy Report (Opens file path where the original Report is kept, 
                    // copies to Reporting SOAP and deploys to SSRS)
                    return CreateCustomFolder(rs, customFolderName);
                }
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.ERR, true, 101, 0, "Error in setting up Custom Folder - {0}", exc.Message);
                return null;
            }
        }

        /// <summary>
        /// Creates the folder at the root, uploads the Machines by Type report into it, links that
        /// report to the shared data source and grants the viewing user catalog roles on the
        /// folder. It returns null if the folder or report cannot be created.
        /// </summary>
        private static CatalogItem CreateCustomFolder(ReportingService2010 rs, string customFolder)
        {
            // The code must check to see if the folder exists anyway in SetCustomFolder.
            try
            {
                string dsName = "dsReporting";
                string dataSourcePath = "/RASReportingDS/" + dsName;

                string type = EnumRSCatalogType.Report.ToString();

                byte[] reportDefinition = null;
                Warning[] warnings = null;

                // If the folder cannot be created, for example because it already exists, the
                // outer catch logs the error and returns null.
                CatalogItem customFolderItem = rs.CreateFolder(customFolder, "/", null);
                Logging.LogEx(LogLevel.INF, true, 101, 0, "Custom Folder: {0} was created", customFolderItem.Name);

                // Get Report from File Path
                using RegistryKey RASReportingKey = RegistryHelper.OpenRASReportingKey(false);
                // A missing registry value makes ToString throw, so the method returns null with
                // the folder already created.
                string user = RASReportingKey.GetValue("ViewingUser").ToString();
                string productDir = RASReportingKey.GetValue("ProductDir").ToString();
                RASReportingKey.Close();

                // With ProductDir C:\App this reads C:\App\RAS Reports\Machines by Type.rdl.
                string reportPath = System.IO.Path.Combine(productDir, "RAS Reports") + "\\Machines by Type.rdl";

                Logging.LogEx(LogLevel.INF, true, 101, 0, "Report Path - {0}", reportPath);
                string reportName = "Machines by Type";
                try
                {
                    FileStream stream = File.OpenRead(reportPath);
                    reportDefinition = new byte[stream.Length];
                    stream.Read(reportDefinition, 0, (int)stream.Length);
                    stream.Close();
                }
                catch (Exception exc)
                {
                    // A read failure is only logged. The upload below still runs with whatever the
                    // definition holds.
                    Logging.LogEx(LogLevel.ERR, true, 101, 0, "Error while reading Report definition - {0}", exc.Message);
                }

                // Overwrite is true. Any warnings are logged one by one, followed by a summary
                // with their count.
                rs.CreateCatalogItem(type, reportName, "/" + customFolder, true, reportDefinition, null, out warnings);
                if (warnings != null)
                {
                    foreach (var warning in warnings)
                        Logging.LogEx(LogLevel.WRN, true, 101, 0, "DeployReport :: {0}", warning.Message);
                    Logging.LogEx(LogLevel.INF, true, 101, 0, "DeployReport :: Report {0} was created successfully with {1} warnings", reportName, warnings.Count());
                }
                else
                {
                    Logging.LogEx(LogLevel.INF, true, 101, 0, "DeployReport :: Report {0} was created successfully with no warnings", reportName);
                }
                
                try
                {
                    DataSourceReference dataSourceReference = new DataSourceReference();
                    dataSourceReference.Reference = dataSourcePath;
                    DataSource dataSource = new DataSource();
                    dataSource.Item = dataSourceReference;
                    dataSource.Name = dsName;

                    //Set the DataSource for the report using the DataSource object created earlier.
                    DataSource[] dataSources = rs.GetItemDataSources("/" + customFolder + "/" + reportName);
                    // Data source handling matches SetReportDataSource, but a failure here is only
                    // logged and the folder is still returned.
                    foreach (DataSource ds in dataSources)
                    {
                        rs.SetItemDataSources("/" + customFolder + "/" + reportName, new DataSource[] { dataSource });
                    }
                }
                catch (Exception e)
                {
                    Logging.LogEx(LogLevel.ERR, true, 101, 0, "DeployReport :: Failed to set Data Source : {0}", e.Message);
                    Logging.LogEx(LogLevel.ERR, true, 101, 0, "BASE EXCEPTION: {0}", e.GetBaseException().Message);
                }

                try
                {
                    bool bHasPolicies;
                    // Catalog roles from ListRoles whose names equal any entry here, ignoring
                    // case, are granted to the viewing user.
                    var roles = new List<string>()
                    {
                        "Browser",
                        "ブラウザー",
                        "Navegador",
                        "Visualizzazione",
                        "Lecteur",
                        "Explorateur",
                        "Explorador",
                        "Браузер",
                        "브라우저",
                        "浏览器",
                        "瀏覽器",
                    };

                    Policy[] existingPolicies = rs.GetPolicies("/" + customFolder, out bHasPolicies);
                    Role[] rsRoles = rs.ListRoles("Catalog", null);

                    // SetPolicies sets the folder's whole policy list, so existing policies are
                    // copied first and the user's policy is appended. With no existing policies,
                    // the list holds only the user.
                    if (existingPolicies is null)
                    {
                        var list = new List<Policy>();

                        list.Add(new Policy
                        {
                            GroupUserName = user,
                            Roles = rsRoles.Where(r => roles.Any(rn => String.Compare(rn, r.Name, StringComparison.OrdinalIgnoreCase) == 0)).ToArray()
                        });

                        rs.SetPolicies("/" + customFolder, list.ToArray());
                    }
                    else
                    {
                        var list = existingPolicies.ToList();
                        list.Add(new Policy
                        {
                            GroupUserName = user,
                            Roles = rsRoles.Where(r => roles.Any(rn => String.Compare(rn, r.Name, StringComparison.OrdinalIgnoreCase) == 0)).ToArray()
                        });
                        rs.SetPolicies("/" + customFolder, list.ToArray());
                    }
                }
                catch (Exception exc)
                {
                    // A permissions failure is only logged. The folder and report stay in place
                    // and the folder is still returned.
                    Logging.LogEx(LogLevel.ERR, 101, 0, "Setting 'Browser' Permission for View User - EXCEPTION - " + exc.Message, true);
                }
                return customFolderItem;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.ERR, true, 101, 0, "Error while deploying report - {0}", exc.Message);
                return null;
            }

        }



    }
}
