/*
 * Implements the report server operations over the REST v2.0 API at a localhost address built from
 * the application settings. It counts deployed reports, deploys RDL files bound to a shared data
 * source, builds the report list XML for the console, and sets up a custom folder on request.
 * SendReportListReply drives a mutual recursion between GenerateReportsXML and AddSectionToXML
 * that walks the folder tree and nests Section elements to match it. It may then call
 * SetCustomFolder, which finds a root folder by name or has CreateCustomFolder build one. Each
 * entry method creates its own client, so no state is shared between calls.
 */
namespace ReportingCommon.Logic
{
    using CSHelpers;
    using Microsoft.Win32;
    using ReportingCommon.Model;
    using ReportingCommon.Properties;
    using ReportingHelpers;
    using ReportingServicesRest;
    using ReportingServicesRest.Model;
    using ReportingSSRS;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using Role = ReportingServicesRest.Model.Role;

    /// <summary>
    /// Common SSRS REST methods
    /// </summary>
    public static class SSRSRESTLogic
    {
        /// <summary>
        /// Checks whether all RAS reports were successfully deployed.
        /// </summary>
        /// <returns>Number of RAS reports deployed</returns>
        internal static int AreAllReportsDeployed()
        {
            SSRSRestClient rs = new SSRSRestClient("http://localhost:" + Settings.Default.SSRS_PORT.ToString() + "/" + Settings.Default.SSRS_REPORTS + "/api/v2.0");
            CatalogItem[] root = rs.ListChildren("/" + Settings.Default.SSRS_REPORTSFOLDER);

            return GetNumOfReports(rs, root);
        }
        /// <summary>
        /// Counts depth-first: folders are listed and recursed into, each Report item adds one, and
        /// any other item type is ignored. An empty array yields 0, and one ListChildren request is
        /// made per folder met.
        /// </summary>
        private static int GetNumOfReports(SSRSRestClient rs, CatalogItem[] reportItems)       
        { 
            int result = 0;
            foreach (var item in reportItems)
            {
                // Types are compared by their string form, so the enum names must read exactly
                // Folder and Report.
                if (item.Type.ToString() == "Folder")
                {
                    CatalogItem[] subitems = rs.ListChildren(item.Path);
                    result += GetNumOfReports(rs, subitems);
                }
                else if (item.Type.ToString() == "Report")
                {
                    result++;
                }
            }
            return result;
        }

        /// <summary>
        /// Deploy SSRS RDL files to SSRS using REST API
        /// </summary>
        /// <param name="rasReportsDir">Path to RAS Reports directory</param>
        /// <param name="allReportsDeployed">Have all reports been successfully deployed?</param>
        /// <returns>Deployment result - success/failure (false)</returns>
        internal static bool DeploySSRSReports(string rasReportsDir, ref bool allReportsDeployed)
        {
            Logging.LogEx(LogLevel.INFO, 101, 0, "Deploying reports");

            SSRSRestClient rs = new SSRSRestClient("http://localhost:" + Settings.Default.SSRS_PORT.ToString() + "/" + Settings.Default.SSRS_REPORTS + "/api/v2.0");

            Logging.LogEx(LogLevel.INFO, true, 101, 0, "DeploySSRSReports");

            try
            {
                // Every report is bound to the same shared data source, referenced by path rather
                // than embedded.
                string dsName = "dsReporting";
                string DataSourcePath = "/RASReportingDS/" + dsName;

                // A failing report does not stop the loop; the flag is cleared and the next entry
                // is tried. The flag is only ever set to false here, so the caller must pass it in
                // as true for it to mean anything.
                foreach (ReportStructure reportStruct in Constants.REPORTS_STRUCTURE)
                {
                    string ReportPath = string.Format("{0}\\{1}", rasReportsDir, reportStruct.ReportFileName);

                    if (!DeployReport(rs, ReportPath, reportStruct.ParentFolder, 
                                        reportStruct.ReportName, DataSourcePath, dsName))
                        allReportsDeployed = false;
                }

                if (allReportsDeployed)
                    Logging.LogEx(LogLevel.INFO, true, 101, 0, "All Reports were successfully deployed.");
            }
            catch (Exception ex)
            {
                // Only an exception that escapes DeployReport lands here. It stops the remaining
                // deployments and returns false, whereas a report that merely failed still leaves
                // the return value true.
                Logging.LogEx(LogLevel.ERROR, true, 101, 0, "Reports deployment - EXCEPTION - {0}", ex.Message);
                Logging.LogEx(LogLevel.ERROR, true, 101, 0, "BASE EXCEPTION: {0}", ex.GetBaseException().Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// For the provided report data new report rdl is created on the report server
        /// </summary>
        private static bool DeployReport(SSRSRestClient rs, string ReportPath, string ParentFolder, string ReportName, 
                                          string DataSourcePath, string dsName)
        {
            // Returns false when the RDL file cannot be read (IOException, which includes file not
            // found) or when the server raises an ApiException on upload or binding. Other
            // exceptions propagate to DeploySSRSReports.
            byte[] definition = null;
            try        // Load RDL into byte array
            {
				// Open a file stream to read the file into a byte array
                FileStream stream = File.OpenRead(ReportPath);
                definition = new Byte[stream.Length];
                stream.Read(definition, 0, (int)stream.Length);
                stream.Close();  
            }
            catch (IOException e)
            {
                Logging.LogEx(LogLevel.ERROR, true, 101, 0, "DeployReport :: {0}", e.Message);
                Logging.LogEx(LogLevel.ERROR, true, 101, 0, "BASE EXCEPTION: {0}", e.GetBaseException().Message);
                return false;
            }
            try        // Deploy report and set datasource
            {
                // The report is created under ParentFolder from the raw RDL bytes, and its
                // returned Id is needed to bind the data source in the next call.
                CatalogItem catalogitem = rs.CreateReport(ReportName, ParentFolder, definition);
                
                // IsReference makes the report point at the shared data source at DataSourcePath
                // instead of carrying its own connection.
                DataSource ds = new DataSource
                {
                    Name = dsName,
                    Path = DataSourcePath,
                    IsReference=true
                };  
                rs.SetItemDataSources(catalogitem.Id, ds);
            }
            catch (ReportingServicesRest.Client.ApiException e)
            {
                Logging.LogEx(LogLevel.ERROR, true, 101, 0, "DeployReport - EXCEPTION :: {0}", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Response to Query reportList method: Contructs XML with reports' 
        /// links and descriptions, sorted into sections.
        /// </summary>
        internal static XmlDocument SendReportListReply(ReportListQuery reportListQuery)
        {
            SSRSRestClient rs = new SSRSRestClient("http://localhost:" + Settings.Default.SSRS_PORT.ToString() + "/" + Settings.Default.SSRS_REPORTS + "/api/v2.0");

            // Create an empty XML document with a root
            XmlDocument doc = new XmlDocument();
            XmlDeclaration declaration = doc.CreateXmlDeclaration("1.0", "utf-8", "yes");
            doc.AppendChild(declaration);
            XmlNode rootNode = doc.CreateElement("RootXML");
            doc.AppendChild(rootNode);

            // Add report server root folder address to XML
            XmlNode reportServer = doc.CreateElement("RootFolderPath");
            // The address starts at the port, with no scheme or host. Example: port 80, server
            // ReportServer and folder RAS give :80/ReportServer?%2fRAS, where %2f is an encoded
            // slash.
            reportServer.InnerText = ":" + Settings.Default.SSRS_PORT.ToString() + "/" + Settings.Default.SSRS_REPORTSERVER +
                                            "?%2f" + Settings.Default.SSRS_REPORTSFOLDER;
            rootNode.AppendChild(reportServer);

            CatalogItem[] root;
            // Any farm mode other than Standard, including an unexpected value, lists the Broker
            // subfolder.
            if (EnvironmentLogic.GetFarmMode() == "Standard")
            {
                root = rs.ListChildren("/" + Settings.Default.SSRS_REPORTSFOLDER + "/Standard");
            }
            else
            {
                root = rs.ListChildren("/" + Settings.Default.SSRS_REPORTSFOLDER + "/Broker");
            }

            Logging.LogEx(LogLevel.DEBUG, 37, 0, "REST - Generating Reports XML...");
            // Top-level items are written directly under RootXML, and folders become Section
            // elements with their contents nested inside.
            doc = GenerateReportsXML(root, rs, doc, rootNode, reportListQuery.Language);

            // The custom section is appended after the standard ones with customFolder set to
            // true, so its names are not translated and its links carry no Language parameter.
            if (reportListQuery.CustomFolder != "")
            {
                Logging.LogEx(LogLevel.INFO, 101, 0, "report list query set custom folder: {0}", reportListQuery.CustomFolder);
                CatalogItem cFolder = SetCustomFolder(reportListQuery.CustomFolder);
                // Null means the folder could not be found or created, and the list is then
                // returned without it.
                if (cFolder != null)
                    doc = AddSectionToXML(cFolder, rs, doc, rootNode, reportListQuery.Language, true);
            }

            return doc;
        }

        /// <summary>
        /// Iteratively generates XML with reports' links and descriptions, sorted into sections based on directory structure returned.
        /// </summary>
        /// <param name="items">Report Folder contents (first run: Sections)</param>
        /// <param name="rs">SSRS REST Client</param>
        /// <param name="doc">XML representing Items in first run (each has a list of subitems)</param>
        /// <param name="rootNode">XMLNode ReportList node</param>
        /// <param name="lang">Session language</param>
        /// <param name="customFolder">Saves information whether this is a custom folder</param>
        /// <returns>Next level XmlDocument (subitems)</returns>
        internal static XmlDocument GenerateReportsXML(CatalogItem[] items, SSRSRestClient rs, XmlDocument doc, XmlNode rootNode, string lang, bool customFolder = false)
        {
            // Recursion runs through AddSectionToXML, which lists a folder's children and calls
            // back here with its Section node as the new parent. The same document instance is
            // passed down and returned, and item types other than Folder and Report are skipped.
            foreach (var item in items)
            {
                String itemType = item.Type.ToString();

                if (itemType == "Folder")
                {
                    doc = AddSectionToXML(item, rs, doc, rootNode, lang, customFolder);
                }
                else if (itemType == "Report")
                {
                    XmlNode reportNode = doc.CreateElement("Report");
                    rootNode.AppendChild(reportNode);

                    XmlNode reportId = doc.CreateElement("ReportID");
                    reportId.InnerText = item.Id.ToString();
                    reportNode.AppendChild(reportId);

                    XmlNode reportName = doc.CreateElement("ReportName");
                    String name = item.Name;

                    // Example: "01. Machine Usage" gives prefix "01." and key
                    // ReportName_MachineUsage, taken from the text after the first dot with spaces
                    // removed. A translation T yields "01.T", dropping the space after the dot.
                    // With no dot, IndexOf returns -1, so the prefix is empty and the whole name
                    // forms the key. An empty or missing translation keeps the original name.
                    if (lang != "en" && !customFolder)
                    {
                        string Prefix = name.Substring(0, name.IndexOf('.') + 1);
                        string NameToTranslate = name.Substring(name.IndexOf('.') + 1);
                        NameToTranslate = NameToTranslate.Replace(" ", "");
                        string NameTranslated = ReportsHelpers.getString("ReportName_" + NameToTranslate, lang);
                        if (!String.IsNullOrEmpty(NameTranslated)) name = Prefix + NameTranslated;
                    }

                    reportName.InnerText = name;
                    reportNode.AppendChild(reportName);
                   
                    // Add report path
                    // Need to escape special chars
                    string reportPath = ":" + Settings.Default.SSRS_PORT.ToString() + "/" + Settings.Default.SSRS_REPORTSERVER +
                                        "/Pages/ReportViewer.aspx?" + Uri.EscapeDataString(item.Path);

                    if (!customFolder)
                        reportPath = reportPath + "&Language=" + lang;

                    XmlNode xmlReportPath = doc.CreateElement("ReportPath");
                    xmlReportPath.InnerText = reportPath;
                    reportNode.AppendChild(xmlReportPath);

                    // Report Description
                    XmlNode xmlReportDesc = doc.CreateElement("ReportDesc");
                    xmlReportDesc.InnerText = item.Description;
                    reportNode.AppendChild(xmlReportDesc);
                }
            }
            return doc;
        }

        /// <summary>
        /// Creates a subitem (Section) in XML returned to RAS Console to store reports
        /// </summary>
        /// <param name="item">Report Folder contents (Sections)</param>
        internal static XmlDocument AddSectionToXML(CatalogItem item, SSRSRestClient rs, XmlDocument doc, XmlNode rootNode, string lang, bool customFolder)
        {
            // Create outside XML tag Section
            XmlNode sectionNode = doc.CreateElement("Section");
            // The Section is attached to the current parent before its children are generated, so
            // sections keep listing order and nest to any folder depth.
            rootNode.AppendChild(sectionNode);

            // Create inner tag SectionID
            XmlNode sectionId = doc.CreateElement("SectionID");
            sectionId.InnerText = item.Id.ToString();
            sectionNode.AppendChild(sectionId);

            // Create inner tag SectionName
            XmlNode sectionName = doc.CreateElement("SectionName");
            String name = item.Name;

            if (lang != "en" && !customFolder)
            {
                string Prefix = name.Substring(0, name.IndexOf('.') + 1);
                string NameToTranslate = name.Substring(name.IndexOf('.') + 1);
                NameToTranslate = NameToTranslate.Replace(" ", "");
                // Folder names use the Folder_ key prefix but otherwise follow the same dot-prefix
                // and space-stripping rule as report names in GenerateReportsXML.
                string NameTranslated = ReportsHelpers.getString("Folder_" + NameToTranslate, lang);
                if (!String.IsNullOrEmpty(NameTranslated)) name = Prefix + NameTranslated;
            }

            sectionName.InnerText = name;
            sectionNode.AppendChild(sectionName);

            // Create inner tag  SectionDescription
            XmlNode xmlSectionDesc = doc.CreateElement("SectionDesc");
            xmlSectionDesc.InnerText = item.Description;
            sectionNode.AppendChild(xmlSectionDesc);

            // Every time add folder we list children and call GenerateReportsXML
            doc = GenerateReportsXML(rs.ListChildren(item.Path), rs, doc, sectionNode, lang, customFolder);
            return doc;
        }

        /// <summary>
        /// Based on a customFolderName, this method sets up a 'Custom Folder' with 'Browser' rights for the View User 
        /// and a copy of the default RAS Machines by Type report
        /// </summary>
        internal static CatalogItem SetCustomFolder(string customFolderName)
        {
            // Searches only the direct children of the server root, matching Name exactly and
            // case-sensitively. A match is returned as is, without checking its type, contents or
            // permissions.
            try
            {
                SSRSRestClient rs = new SSRSRestClient("http://localhost:" + Settings.Default.SSRS_PORT.ToString() + "/" + Settings.Default.SSRS_REPORTS + "/api/v2.0");
                CatalogItem[] root = rs.ListChildren("/");

                if (root.Any(s => s.Name == customFolderName))
                {
                    return root.Where(i => i.Name == customFolderName).FirstOrDefault();
                }
                else
                {
                    return CreateCustomFolder(rs, customFolderName);
                }
            }
            catch (Exception e)
            {
                // Any failure, including one while listing the root, is logged and turned into
                // null, which SendReportListReply treats as no custom folder.
                Logging.LogEx(LogLevel.ERROR, true, 101, 0, "Error in setting up Custom Folder - {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// creates Custom Folder with default RAS report and give basic User permission to it
        /// </summary>
        private static CatalogItem CreateCustomFolder(SSRSRestClient rs, string customFolder)
        {
            // Steps run in a fixed order: create the folder at the root, read ViewingUser and
            // ProductDir from the registry, upload Machines by Type.rdl bound to the shared data
            // source, then grant ViewingUser matching roles on the folder. Upload or permission
            // failures are only logged and the folder is still returned. Failures in creating the
            // folder or reading the registry return null.
            try
            {
                string dsName = "dsReporting";
                string dataSourcePath = "/RASReportingDS/" + dsName;
                // Load default RAS report
                byte[] definition = null;

                CatalogItem catalogItem = rs.CreateFolder(customFolder, "/");
                Logging.LogEx(LogLevel.INFO, true, 101, 0, "Custom Folder: {0} was created", catalogItem.Name);

                // Get ViewingUser from the registry
                using RegistryKey rasReportingKey = RegistryHelper.OpenRASReportingKey(false);
                String ViewingUser = rasReportingKey.GetValue("ViewingUser").ToString();
                String ProductDir = rasReportingKey.GetValue("ProductDir").ToString();
                rasReportingKey.Close();

                // Report Path
                string ReportPath = Path.Combine(ProductDir, "RAS Reports") + "\\Machines by Type.rdl";
                // Example: ProductDir C:\P gives C:\P\RAS Reports\Machines by Type.rdl.
                Logging.LogEx(LogLevel.INFO, true, 101, 0, "Report Path - {0}", ReportPath);

                string reportName = "Machines by Type";
                try
                {
                    // Open a file stream to read the file into a byte array
                    FileStream stream = File.OpenRead(ReportPath);
                    definition = new Byte[stream.Length];
                    stream.Read(definition, 0, (int)stream.Length);
                    stream.Close();
                }
                catch (Exception e)
                {
                    // A read failure is only logged; definition stays null and the upload below
                    // still runs.
                    Logging.LogEx(LogLevel.ERROR, true, 101, 0, "Error while reading Report definition - {0}", e.Message);
                }

                try        // Deploy report and set datasource
                {
                    CatalogItem reportItem = rs.CreateReport(reportName, catalogItem.Path, definition);

                    DataSource ds = new DataSource
                    {
                        Name = dsName,
                        Path = dataSourcePath,
                        IsReference = true
                    };
                    rs.SetItemDataSources(reportItem.Id, ds);
                }
                catch (ReportingServicesRest.Client.ApiException e)
                {
                    Logging.LogEx(LogLevel.ERROR, true, 101, 0, "DeployReport - EXCEPTION :: {0}", e.Message);
                }

                Logging.LogEx(LogLevel.INFO, true, 101, 0, "DeployReport :: Report {0} was created successfully with no warnings", reportName);

                try
                {
                    // Set View User policy/permissions to this custom folder
                    ItemPolicy policies = rs.GetPolicies("/" + customFolder);
                    // These are candidate role names beginning with Browser. Only those matching,
                    // case-insensitively, a role the server returns for this folder are granted,
                    // so names the server does not know are dropped.
                    List<string> roles = new List<string>();
                    roles.Add("Browser");
                    roles.Add("ブラウザー");
                    roles.Add("Navegador");
                    roles.Add("Visualizzazione");
                    roles.Add("Lecteur");
                    roles.Add("Explorateur");
                    roles.Add("Explorador");
                    roles.Add("Браузер");
                    roles.Add("브라우저");
                    roles.Add("浏览器");
                    roles.Add("瀏覽器");

                    Role[] RBS_roles = rs.GetRoles(catalogItem.Path).ToArray();

                    if (policies != null)
                    {
                        // Turning off inheritance stops the folder taking its parent's policies.
                        // The existing entries are kept, and ViewingUser is added alongside them.
                        policies.InheritParentPolicy = false;
                        policies.Policies.Add(new Policy
                        {
                            GroupUserName = ViewingUser,
                            Roles = RBS_roles.Where(r => roles.Any(rn => string.Compare(rn, r.Name, StringComparison.OrdinalIgnoreCase) == 0)).ToList()
                        });
                        rs.SetPolicies(catalogItem.Path, policies);
                    }
                    else
                    {
                        // When no policy is returned, a new policy holding only ViewingUser is
                        // written.
                        List<Policy> viewUser = new List<Policy>();
                        viewUser.Add(new Policy
                        {
                            GroupUserName = ViewingUser,
                            Roles = RBS_roles.Where(r => roles.Any(rn => string.Compare(rn, r.Name, StringComparison.OrdinalIgnoreCase) == 0)).ToList()
                        });
                        rs.SetPolicies(catalogItem.Path, new ItemPolicy
                        {
                            InheritParentPolicy = false,
                            Policies = viewUser
                        });
                    }
                }
                catch (Exception e)
                {
                    // A permission failure is logged but does not undo the folder or report, which
                    // remain on the server.
                    Logging.LogEx(LogLevel.ERROR, 101, 0, "Setting 'Browser' Permission for View User - EXCEPTION - " + e.Message, true);
                }

                return catalogItem;
            }
            catch (Exception e)
            {
                Logging.LogEx(LogLevel.ERROR, true, 101, 0, "Error while deploying report - {0}", e.Message);
                return null;
            }
        }
    }
}
