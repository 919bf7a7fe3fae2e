using System.Data.Entity;

namespace Rose.Common.BusinessLayer
{
    /// <summary>
    /// Base of the managers: holds the context that the manager's queries go through.
    /// </summary>
    public abstract class BaseManager<TContext> where TContext : DbContext
    {
        #region CTor

        protected BaseManager(TContext context)
        {
            this.Context = context;
        }

        #endregion

        protected TContext Context { get; private set; }
    }
}
