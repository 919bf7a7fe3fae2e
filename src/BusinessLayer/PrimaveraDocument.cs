/*
 * Wraps a DOCUMENT row so callers use readable properties instead of its column names. Each
 * property reads or writes straight through to the wrapped entity. The category and project titles
 * are looked up through the entity's navigation properties. Instances are built only through the
 * two Make factories, which PrimaveraManager calls with its own context.
 */
using System.Collections.Generic;
using Rose.Common.BusinessLayer;
using Rose.Common.BusinessLayer.Exceptions;
using Rose.Primavera.DataAccessLayer;

namespace Rose.Primavera.BusinessLayer
{
    public class PrimaveraDocument : DomainEntity<ROSEDBPrimaveraEntities, DOCUMENT>
    {
        #region CTor

        /// <summary>
        /// When entity is null, a new DOCUMENT is made here, so the base class always gets a
        /// non-null entity.
        /// </summary>
        public PrimaveraDocument(ROSEDBPrimaveraEntities context, Rose.Common.DataAccessLayer.IEntity entity, string entityPropName = null) : base(context, entity ?? new DOCUMENT(), entityPropName)
        {
        }

        #endregion

        #region Factories

        /// <summary>
        /// Passing null makes the constructor supply a new empty DOCUMENT, so this gives a wrapper
        /// for a row that is not yet saved.
        /// </summary>
        internal static PrimaveraDocument Make(ROSEDBPrimaveraEntities context)
        {
            return new PrimaveraDocument(context, null);
        }

        internal static PrimaveraDocument Make(ROSEDBPrimaveraEntities context, DOCUMENT entity, string entityProp = null)
        {
            // A null row gives null rather than a wrapper around a new DOCUMENT, unlike the
            // factory above.
            if (entity == null) return null;
            var instance = new PrimaveraDocument(context, entity, entityProp);
            // Returns null if the base constructor left Entity unset, so callers get either null
            // or a wrapper with a usable entity.
            return instance.Entity == null ? null : instance;
        }

        #endregion

        #region Main operations

        /// <summary>
        /// Adds no checks of its own; saving and error collection are left entirely to the base
        /// Commit.
        /// </summary>
        protected override void Commit(ref List<ServerError> errors)
        {
            base.Commit(ref errors);
        }

        #endregion

        /// <summary>
        /// DocumentNo maps to doc_short_name, not to doc_id or doc_name.
        /// </summary>
        public string DocumentNo { get { return this.Entity.doc_short_name; } set { this.Entity.doc_short_name = value; } }
        public double? Weight { get { return this.Entity.Weight; } set { this.Entity.Weight = value; } }
        public double? SubcontractorWeight { get { return this.Entity.SubcontractorWeight; } set { this.Entity.SubcontractorWeight = value; } }
        public string Class { get { return this.Entity.Class; } set { this.Entity.Class = value; } }

        public int? CategoryID { get { return this.Entity.doc_catg_id; } set { this.Entity.doc_catg_id = value; } }
        /// <summary>
        /// Gives an empty string, not null, when the document has no linked category, so callers
        /// can show it directly.
        /// </summary>
        public string CategoryTitle { get { return this.Entity.DOCCATG != null ? this.Entity.DOCCATG.doc_catg_name : ""; } }

        public int? ProjectID { get { return this.Entity.proj_id; } set { this.Entity.proj_id = value; } }
        /// <summary>
        /// Reads proj_short_name from the linked PROJECT, or gives an empty string when no project
        /// is linked.
        /// </summary>
        public string ProjectTitle { get { return this.Entity.PROJECT != null ? this.Entity.PROJECT.proj_short_name : ""; } }
    }
}
