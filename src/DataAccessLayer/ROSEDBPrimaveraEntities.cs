/*
 * Entity Framework context for the DOCUMENT, DOCCATG and PROJECT tables, used by PrimaveraManager.
 */
namespace Rose.Primavera.DataAccessLayer
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    using Rose.Common.DataAccessLayer;

    public partial class ROSEDBPrimaveraEntities : DbContext
    {
        /// <summary>
        /// The "name=" form requires a connection string of this name in configuration, or the
        /// context cannot open.
        /// </summary>
        public ROSEDBPrimaveraEntities()
            : base("name=ROSEDBPrimaveraEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model by Code First
            // conventions, so the mapping must come from the model metadata named in the
            // connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Queried by PrimaveraManager.GetDocuments.
        /// </summary>
        public virtual DbSet<DOCUMENT> DOCUMENTs { get; set; }
        public virtual DbSet<DOCCATG> DOCCATGs { get; set; }
        public virtual DbSet<PROJECT> PROJECTs { get; set; }
    }
}
