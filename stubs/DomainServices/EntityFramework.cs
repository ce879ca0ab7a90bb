// Stand-in for WCF RIA Services' System.ServiceModel.DomainServices.EntityFramework
// (LinqToEntitiesDomainService<TContext> and the AttachAsModified extension): a domain service over an
// Entity Framework 4 ObjectContext that saves a submitted change set with SaveChanges.
using System.Data;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    public abstract class LinqToEntitiesDomainService<TContext> : DomainService
        where TContext : ObjectContext, new()
    {
        private TContext objectContext;

        protected TContext ObjectContext
        {
            get
            {
                if (objectContext == null)
                    objectContext = new TContext();
                return objectContext;
            }
        }

        protected override bool PersistChangeSet()
        {
            ObjectContext.SaveChanges();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && objectContext != null)
            {
                objectContext.Dispose();
                objectContext = null;
            }
            base.Dispose(disposing);
        }
    }

    public static class ObjectContextExtensions
    {
        /// <summary>
        /// Attaches the entity the client sent and marks it modified: with an original, only the
        /// properties whose values differ from it; without one, every property.
        /// </summary>
        public static void AttachAsModified<TEntity>(this ObjectSet<TEntity> objectSet, TEntity current, TEntity original)
            where TEntity : class
        {
            if (objectSet == null)
                throw new ArgumentNullException("objectSet");
            if (current == null)
                throw new ArgumentNullException("current");
            ObjectStateEntry entry;
            if (!objectSet.Context.ObjectStateManager.TryGetObjectStateEntry(current, out entry))
                objectSet.Attach(current);
            if (original == null)
                objectSet.Context.ObjectStateManager.ChangeObjectState(current, EntityState.Modified);
            else
                objectSet.ApplyOriginalValues(original);
        }
    }
}
