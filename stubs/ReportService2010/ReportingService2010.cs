// Stand-in for the report server's SOAP proxy ReportingService2010 and its types: the members
// SSRSSOAPLogic calls, carried out on the in-memory catalog of the server that Url names. As the
// server does, it creates a folder or report only under a parent that exists.
// Server errors come as SoapException whose Detail is
//   <detail><ErrorCode>rsItemNotFound</ErrorCode><HttpStatus>404</HttpStatus><Message>...</Message></detail>
using System;
using System.Linq;
using System.Net;
using System.Web.Services.Protocols;
using System.Xml;

namespace ReportingHelpers.ReportService2010
{
    /// <summary>
    /// Every call goes to the in-memory catalog chosen by Url, and a catalog error becomes a
    /// SoapException: a client fault for statuses below 500, otherwise a server fault.
    /// </summary>
    public class CatalogItem
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string TypeName { get; set; }
        public string Description { get; set; }
    }

    public class Warning
    {
        public string Message { get; set; }
    }

    public class Property
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class DataSource
    {
        public string Name { get; set; }
        /// <summary>A DataSourceReference, or null for a data source embedded in the report.</summary>
        public object Item { get; set; }
    }

    public class DataSourceReference
    {
        public string Reference { get; set; }
    }

    public class Role
    {
        public string Name { get; set; }
    }

    public class Policy
    {
        public string GroupUserName { get; set; }
        public Role[] Roles { get; set; }
    }

    public class ReportingService2010
    {
        public string Url { get; set; }
        /// <summary>
        /// Credentials and PreAuthenticate are stored but never read here, whereas the real proxy
        /// sends them with each request.
        /// </summary>
        public ICredentials Credentials { get; set; }
        public bool PreAuthenticate { get; set; }

        T Call<T>(Func<Catalog, T> action)
        {
            try { return action(Catalog.For(Url)); }
            catch (CatalogException e)
            {
                var doc = new XmlDocument();
                XmlElement detail = doc.CreateElement("detail");
                foreach (var field in new[] { ("ErrorCode", e.Code), ("HttpStatus", e.Status.ToString()), ("Message", e.Message) })
                    detail.AppendChild(doc.CreateElement(field.Item1)).InnerText = field.Item2;
                throw new SoapException(e.Message, e.Status < 500 ? SoapException.ClientFaultCode : SoapException.ServerFaultCode, Url, detail);
            }
        }

        static CatalogItem ToItem(CatalogEntry e) =>
            new CatalogItem { ID = e.Id.ToString(), Name = e.Name, Path = e.Path, TypeName = e.Type, Description = e.Description };

        public CatalogItem[] ListChildren(string ItemPath, bool Recursive) =>
            Call(c => c.Children(ItemPath, Recursive).Select(ToItem).ToArray());

        /// <summary>The item's Name, Path, TypeName, ID and Description, or those of them asked for.</summary>
        public Property[] GetProperties(string ItemPath, Property[] Properties) => Call(c =>
        {
            CatalogItem item = ToItem(c.Get(ItemPath));
            var all = typeof(CatalogItem).GetProperties().Select(p => new Property { Name = p.Name, Value = (string)p.GetValue(item) });
            return Properties == null ? all.ToArray() : all.Where(p => Properties.Any(q => q.Name == p.Name)).ToArray();
        });

        public CatalogItem CreateFolder(string Folder, string Parent, Property[] Properties) =>
            Call(c => ToItem(c.CreateFolder(Folder, c.Get(Parent).Path)));

        /// <summary>Only reports ("Report") are created here; the definition is the report's .rdl.</summary>
        public CatalogItem CreateCatalogItem(string ItemType, string Name, string Parent, bool Overwrite, byte[] Definition, Property[] Properties, out Warning[] Warnings)
        {
            // Warnings is always null here, and the Properties argument is ignored. The real
            // server can return publishing warnings and sets the properties given.
            Warnings = null;
            // The real server also creates other item types, such as data sources, datasets and
            // resources.
            if (ItemType != "Report")
                return Call<CatalogItem>(c => throw new CatalogException("rsInvalidParameter", 400, $"The item type '{ItemType}' is not supported."));
            return Call(c => ToItem(c.CreateReport(Name, c.Get(Parent).Path, Definition, Overwrite)));
        }

        public DataSource[] GetItemDataSources(string ItemPath) => Call(c =>
            c.Get(ItemPath).DataSources.Select(d => new DataSource { Name = d.Key, Item = d.Value == null ? null : new DataSourceReference { Reference = d.Value } }).ToArray());

        public void SetItemDataSources(string ItemPath, DataSource[] DataSources) => Call(c =>
        {
            c.SetDataSources(c.Get(ItemPath), DataSources.Select(d => new System.Collections.Generic.KeyValuePair<string, string>(d.Name, (d.Item as DataSourceReference)?.Reference)));
            return 0;
        });

        public Policy[] GetPolicies(string ItemPath, out bool InheritParent)
        {
            bool inherit = false;
            var policies = Call(c => c.GetPolicies(ItemPath, out inherit));
            InheritParent = inherit;
            return policies.Select(p => new Policy { GroupUserName = p.Key, Roles = p.Value.Select(r => new Role { Name = r }).ToArray() }).ToArray();
        }

        public void SetPolicies(string ItemPath, Policy[] Policies) => Call(c =>
        {
            c.SetPolicies(ItemPath, Policies.Select(p => new System.Collections.Generic.KeyValuePair<string, string[]>(p.GroupUserName, p.Roles.Select(r => r.Name).ToArray())).ToList());
            return 0;
        });

        /// <summary>Roles of a scope: "Catalog", "System" or "All".</summary>
        public Role[] ListRoles(string SecurityScope, string Path) => Call(c =>
            (SecurityScope == "System" ? Catalog.SystemRoles : SecurityScope == "Catalog" ? Catalog.CatalogRoles : Catalog.CatalogRoles.Concat(Catalog.SystemRoles).ToArray())
                .Select(r => new Role { Name = r }).ToArray());
    }
}
