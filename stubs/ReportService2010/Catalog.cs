// Stand-in for the report server itself: its catalog of folders and reports with their data
// source references and policies, and its roles, kept in memory. One catalog per server,
// shared by every SOAP (ReportingService2010) and REST (ReportingServicesRest) client in the
// process. A server is known by its URL's scheme, host and port: the web service and the REST
// API sit under different virtual directories of the same server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

[assembly: InternalsVisibleTo("ReportingServicesRest")]

namespace ReportingHelpers.ReportService2010
{
    /// <summary>A server error: its code (e.g. rsItemNotFound) and HTTP status.</summary>
    internal class CatalogException : Exception
    {
        public readonly string Code;
        public readonly int Status;
        public CatalogException(string code, int status, string message) : base(message) { Code = code; Status = status; }
    }

    internal class CatalogEntry
    {
        public Guid Id = Guid.NewGuid();
        public string Path, Name, Type, Description = "";
        /// <summary>A report's data sources: name and referenced path (null when embedded).</summary>
        public List<KeyValuePair<string, string>> DataSources = new List<KeyValuePair<string, string>>();
        /// <summary>The item's own grants (user, role names); null while it inherits its parent's.</summary>
        public List<KeyValuePair<string, string[]>> Policies;
    }

    internal class Catalog
    {
        public static readonly string[] CatalogRoles = { "Browser", "Content Manager", "My Reports", "Publisher", "Report Builder" };
        public static readonly string[] SystemRoles = { "System Administrator", "System User" };

        static readonly Dictionary<string, Catalog> servers = new Dictionary<string, Catalog>();
        readonly Dictionary<string, CatalogEntry> items = new Dictionary<string, CatalogEntry>(StringComparer.OrdinalIgnoreCase);

        Catalog()
        {
            // A new server's root grants the local administrators full control; everything below inherits it.
            items["/"] = new CatalogEntry { Path = "/", Name = "", Type = "Folder",
                Policies = new List<KeyValuePair<string, string[]>> { new KeyValuePair<string, string[]>(@"BUILTIN\Administrators", new[] { "Content Manager" }) } };
        }

        public static Catalog For(string url)
        {
            var uri = new Uri(url);
            string key = uri.Scheme + "://" + uri.Host.ToLowerInvariant() + ":" + uri.Port;
            lock (servers)
            {
                if (!servers.TryGetValue(key, out var catalog))
                    servers[key] = catalog = new Catalog();
                return catalog;
            }
        }

        static string Join(string parent, string name) => (parent.TrimEnd('/') + "/" + name);
        static string Parent(string path) => path.LastIndexOf('/') <= 0 ? "/" : path.Substring(0, path.LastIndexOf('/'));

        public CatalogEntry Get(string path)
        {
            lock (items)
            {
                if (path == null || !items.TryGetValue(path.Length > 1 ? path.TrimEnd('/') : path, out var item))
                    throw new CatalogException("rsItemNotFound", 404, $"The item '{path}' cannot be found.");
                return item;
            }
        }

        public CatalogEntry Get(Guid? id)
        {
            lock (items)
                return items.Values.FirstOrDefault(i => i.Id == id)
                    ?? throw new CatalogException("rsItemNotFound", 404, $"The item '{id}' cannot be found.");
        }

        public CatalogEntry[] Children(string path, bool recursive)
        {
            var folder = Get(path);
            lock (items)
                return items.Values.Where(i => i.Path != "/" && (recursive ? i.Path.StartsWith(Join(folder.Path, ""), StringComparison.OrdinalIgnoreCase) : string.Equals(Parent(i.Path), folder.Path, StringComparison.OrdinalIgnoreCase)))
                    .OrderBy(i => i.Path, StringComparer.OrdinalIgnoreCase).ToArray();
        }

        /// <summary>Creates a folder; missing folders above it are created too (the SOAP proxy checks the parent first).</summary>
        public CatalogEntry CreateFolder(string name, string parent)
        {
            lock (items)
            {
                string path = Join(EnsureFolder(parent), name);
                if (items.ContainsKey(path))
                    throw new CatalogException("rsItemAlreadyExists", 409, $"The item '{path}' already exists.");
                return items[path] = new CatalogEntry { Path = path, Name = name, Type = "Folder" };
            }
        }

        string EnsureFolder(string path)
        {
            if (string.IsNullOrEmpty(path) || path[0] != '/')
                throw new CatalogException("rsInvalidItemPath", 400, $"The path of the item '{path}' is not valid.");
            path = path.Length > 1 ? path.TrimEnd('/') : path;
            if (!items.TryGetValue(path, out var folder))
                folder = CreateFolder(path.Substring(path.LastIndexOf('/') + 1), Parent(path));
            if (folder.Type != "Folder")
                throw new CatalogException("rsWrongItemType", 400, $"The item '{path}' is not a folder.");
            return path;
        }

        /// <summary>
        /// Creates (or, with overwrite, replaces) a report from its definition. The description and the
        /// data sources come from the definition's Description and DataSources elements; a relative data
        /// source reference is taken from the report's folder.
        /// </summary>
        public CatalogEntry CreateReport(string name, string parent, byte[] definition, bool overwrite)
        {
            XElement root;
            try { root = XDocument.Load(new MemoryStream(definition)).Root; }
            catch (Exception e) { throw new CatalogException("rsInvalidReportDefinition", 400, "The definition of this report is not valid: " + e.Message); }
            if (root.Name.LocalName != "Report")
                throw new CatalogException("rsInvalidReportDefinition", 400, "The definition of this report is not valid: the root element is not Report.");
            lock (items)
            {
                string path = Join(EnsureFolder(parent), name);
                if (items.TryGetValue(path, out var old) && (!overwrite || old.Type != "Report"))
                    throw new CatalogException("rsItemAlreadyExists", 409, $"The item '{path}' already exists.");
                var report = new CatalogEntry { Path = path, Name = name, Type = "Report", Policies = old?.Policies };
                if (old != null) report.Id = old.Id;
                report.Description = root.Elements().FirstOrDefault(e => e.Name.LocalName == "Description")?.Value ?? "";
                foreach (var ds in root.Elements().Where(e => e.Name.LocalName == "DataSources").Elements().Where(e => e.Name.LocalName == "DataSource"))
                {
                    string reference = ds.Elements().FirstOrDefault(e => e.Name.LocalName == "DataSourceReference")?.Value;
                    if (reference != null && !reference.StartsWith("/"))
                        reference = Join(Parent(path), reference);
                    report.DataSources.Add(new KeyValuePair<string, string>((string)ds.Attribute("Name"), reference));
                }
                return items[path] = report;
            }
        }

        /// <summary>Each given data source replaces the report's one of the same name, or is added.</summary>
        public void SetDataSources(CatalogEntry report, IEnumerable<KeyValuePair<string, string>> dataSources)
        {
            if (report.Type != "Report")
                throw new CatalogException("rsWrongItemType", 400, $"The item '{report.Path}' is not a report.");
            lock (items)
                foreach (var ds in dataSources)
                {
                    report.DataSources.RemoveAll(d => d.Key == ds.Key);
                    report.DataSources.Add(ds);
                }
        }

        /// <summary>The policies in force on the item: its own, else the nearest ancestor's.</summary>
        public List<KeyValuePair<string, string[]>> GetPolicies(string path, out bool inherited)
        {
            var item = Get(path);
            inherited = item.Policies == null;
            lock (items)
            {
                while (item.Policies == null)
                    item = items[Parent(item.Path)];
                return item.Policies.ToList();
            }
        }

        /// <summary>Sets the item's own policies; null makes it inherit its parent's again (not for the root).</summary>
        public void SetPolicies(string path, List<KeyValuePair<string, string[]>> policies)
        {
            var item = Get(path);
            foreach (var role in policies?.SelectMany(p => p.Value) ?? Enumerable.Empty<string>())
                if (!CatalogRoles.Contains(role, StringComparer.OrdinalIgnoreCase))
                    throw new CatalogException("rsUnknownRoleName", 400, $"The role '{role}' cannot be found.");
            if (policies == null && item.Path == "/")
                throw new CatalogException("rsInvalidPolicyDefinition", 400, "The root folder cannot inherit policies.");
            lock (items)
                item.Policies = policies;
        }
    }
}
