// Stand-in for the report server's REST API client (SSRSRestClient, its models and ApiException):
// the members SSRSRESTLogic calls, carried out on the in-memory catalog of the server that the
// base URL names (the catalog shared with the SOAP stand-in ReportService2010). Server errors come
// as ApiException with the HTTP status as ErrorCode (404 for an unknown item, 409 for an existing
// one, 400 for a bad request).
using System;
using System.Collections.Generic;
using System.Linq;
using ReportingHelpers.ReportService2010;
using ReportingServicesRest.Client;
using ReportingServicesRest.Model;

namespace ReportingServicesRest.Client
{
    public class ApiException : Exception
    {
        public int ErrorCode { get; }
        public ApiException(int errorCode, string message) : base(message) { ErrorCode = errorCode; }
    }
}

namespace ReportingServicesRest.Model
{
    public enum CatalogItemType { Folder, Report }

    public class CatalogItem
    {
        public Guid? Id { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public CatalogItemType? Type { get; set; }
        public string Description { get; set; }
    }

    public class DataSource
    {
        public string Name { get; set; }
        /// <summary>Path of the shared data source when IsReference is true.</summary>
        public string Path { get; set; }
        public bool? IsReference { get; set; }
    }

    public class Role
    {
        public string Name { get; set; }
    }

    public class Policy
    {
        public string GroupUserName { get; set; }
        public List<Role> Roles { get; set; }
    }

    public class ItemPolicy
    {
        public bool? InheritParentPolicy { get; set; }
        public List<Policy> Policies { get; set; }
    }
}

namespace ReportingServicesRest
{
    public class SSRSRestClient
    {
        readonly string baseUrl;

        public SSRSRestClient(string url) { baseUrl = url; }

        T Call<T>(Func<Catalog, T> action)
        {
            try { return action(Catalog.For(baseUrl)); }
            catch (CatalogException e) { throw new ApiException(e.Status, $"Error calling the report server: {e.Status} {e.Code}: {e.Message}"); }
        }

        static Model.CatalogItem ToItem(CatalogEntry e) => new Model.CatalogItem
        {
            Id = e.Id, Name = e.Name, Path = e.Path, Description = e.Description,
            Type = (CatalogItemType)Enum.Parse(typeof(CatalogItemType), e.Type),
        };

        /// <summary>The items directly in the folder.</summary>
        public Model.CatalogItem[] ListChildren(string path) => Call(c => c.Children(path, false).Select(ToItem).ToArray());

        public Model.CatalogItem CreateFolder(string name, string parentFolder) => Call(c => ToItem(c.CreateFolder(name, parentFolder)));

        /// <summary>Creates a report from its .rdl; an item of that name already in the folder is a conflict (409).</summary>
        public Model.CatalogItem CreateReport(string name, string parentFolder, byte[] definition) =>
            Call(c => ToItem(c.CreateReport(name, parentFolder, definition, false)));

        public void SetItemDataSources(Guid? id, params Model.DataSource[] dataSources) => Call(c =>
        {
            c.SetDataSources(c.Get(id), dataSources.Select(d => new KeyValuePair<string, string>(d.Name, d.IsReference == true ? d.Path : null)));
            return 0;
        });

        public ItemPolicy GetPolicies(string path) => Call(c =>
        {
            var policies = c.GetPolicies(path, out bool inherited);
            return new ItemPolicy
            {
                InheritParentPolicy = inherited,
                Policies = policies.Select(p => new Model.Policy { GroupUserName = p.Key, Roles = p.Value.Select(r => new Model.Role { Name = r }).ToList() }).ToList(),
            };
        });

        /// <summary>InheritParentPolicy true gives the item its parent's policies back; otherwise Policies become its own.</summary>
        public void SetPolicies(string path, ItemPolicy policy) => Call(c =>
        {
            c.SetPolicies(path, policy.InheritParentPolicy == true ? null
                : policy.Policies.Select(p => new KeyValuePair<string, string[]>(p.GroupUserName, p.Roles.Select(r => r.Name).ToArray())).ToList());
            return 0;
        });

        /// <summary>The roles that can be granted on the item.</summary>
        public List<Model.Role> GetRoles(string path) => Call(c =>
        {
            c.Get(path);
            return Catalog.CatalogRoles.Select(r => new Model.Role { Name = r }).ToList();
        });
    }
}
