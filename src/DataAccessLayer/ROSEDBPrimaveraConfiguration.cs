namespace Rose.Primavera.DataAccessLayer
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.SQLite;
    using System.Data.SQLite.EF6;

    /// <summary>
    /// Registers the SQLite provider that the connection string and the model name; Entity
    /// Framework finds this class because it stands in the context's assembly.
    /// </summary>
    public class ROSEDBPrimaveraConfiguration : DbConfiguration
    {
        public ROSEDBPrimaveraConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
        }
    }
}
