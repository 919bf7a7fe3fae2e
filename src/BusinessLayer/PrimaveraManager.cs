/*
 * Hands out PrimaveraDocument wrappers built on the context that is passed to the base manager.
 */
using System.Collections.Generic;
using System.Linq;
using Rose.Common.BusinessLayer;
using Rose.Primavera.DataAccessLayer;

namespace Rose.Primavera.BusinessLayer
{
    /// <summary>
    /// Primavera document manager
    /// </summary>
    public class PrimaveraManager : BaseManager<ROSEDBPrimaveraEntities>
    {
        private ROSEDBPrimaveraEntities ctx = new ROSEDBPrimaveraEntities();
        /// <summary>
        /// The base receives its own new context, exposed as Context, which both accessors use.
        /// </summary>
        public PrimaveraManager() : base(new ROSEDBPrimaveraEntities()) { }

        #region Accessors

        public PrimaveraDocument MakeDocumentInstance() { return PrimaveraDocument.Make(Context); }

        public List<PrimaveraDocument> GetDocuments(int projectId)
        {
            // The first ToList runs the proj_id filter in the database; Make then runs in memory
            // on the loaded rows. Rows with a null proj_id never match.
            return Context.DOCUMENTs.Where(x => x.proj_id == projectId).ToList().Select(a => PrimaveraDocument.Make(Context, a)).ToList();
        }

        #endregion
    }
}
