/*
 * Gives derived repositories one ReportingEntities context in myEntity, either passed in or built
 * from Settings into an Entity Framework connection string.
 */
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using ReportingHelpers;
using ReportingCommon.Properties;

namespace ReportingCommon.Repositories
{
    /// <summary>
    /// Base of the repositories: holds the context they work through. The default one opens the
    /// database that Settings SQLIPADDRESS, INSTANCENAME and DATABASENAME name.
    /// </summary>
    public abstract class EntityRepository
    {
        public ReportingEntities myEntity;

        protected EntityRepository() : this(new ReportingEntities(ConnectionString()))
        {
        }

        protected EntityRepository(ReportingEntities _entity)
        {
            myEntity = _entity;
        }

        private static string ConnectionString()
        {
            var database = new SqlConnectionStringBuilder
            {
                DataSource = Settings.Default.SQLIPADDRESS + "\\" + Settings.Default.INSTANCENAME,
                InitialCatalog = Settings.Default.DATABASENAME,
                IntegratedSecurity = true
            };
            return new EntityConnectionStringBuilder
            {
                Metadata = "res://ReportingHelpers/ReportingModel.csdl|res://ReportingHelpers/ReportingModel.ssdl|res://ReportingHelpers/ReportingModel.msl",
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = database.ConnectionString
            }.ConnectionString;
        }
    }
}
