using System;
using System.Collections.Generic;
using System.Data.Entity;
using Rose.Common.BusinessLayer.Exceptions;
using Rose.Common.DataAccessLayer;

namespace Rose.Common.BusinessLayer
{
    /// <summary>
    /// Wraps one entity of a context and stores it through Commit.
    /// </summary>
    public abstract class DomainEntity<TContext, TEntity> where TContext : DbContext where TEntity : class, IEntity
    {
        #region CTor

        /// <summary>
        /// Entity stays null when the given entity is not a TEntity.
        /// </summary>
        protected DomainEntity(TContext context, IEntity entity, string entityPropName = null)
        {
            this.Context = context;
            this.Entity = entity as TEntity;
        }

        #endregion

        protected TContext Context { get; private set; }

        public TEntity Entity { get; private set; }

        #region Main operations

        /// <summary>
        /// Stores the entity and returns what went wrong; an empty list means it was stored.
        /// </summary>
        public List<ServerError> Save()
        {
            var errors = new List<ServerError>();
            this.Commit(ref errors);
            return errors;
        }

        /// <summary>
        /// Adds a new entity (ID 0) to its set and saves the context; a failure of the store goes
        /// into errors instead of being thrown.
        /// </summary>
        protected virtual void Commit(ref List<ServerError> errors)
        {
            try
            {
                if (this.Entity.ID == 0) this.Context.Set<TEntity>().Add(this.Entity);
                this.Context.SaveChanges();
            }
            catch (Exception ex)
            {
                errors.Add(new ServerError(ex.GetBaseException().Message));
            }
        }

        #endregion
    }
}
