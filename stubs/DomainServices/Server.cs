// Stand-in for WCF RIA Services' System.ServiceModel.DomainServices.Server (DomainService, ChangeSet,
// ChangeSetEntry, DomainOperation, DomainOperationType, DomainServiceContext, IncludeAttribute): only what
// StrategyMapDomainService and a host running its operations need. No WCF endpoint is served.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Server
{
    public enum DomainOperation
    {
        Insert,
        Update,
        Delete
    }

    public enum DomainOperationType
    {
        Query,
        Submit
    }

    /// <summary>What a domain service is initialized with; the stand-in's services need nothing from it.</summary>
    public class DomainServiceContext
    {
        public DomainServiceContext(IServiceProvider serviceProvider, DomainOperationType operationType)
        {
        }
    }

    /// <summary>One entity of a submit: what the client sends, with the values it first read.</summary>
    public class ChangeSetEntry
    {
        public ChangeSetEntry(int id, object entity, object originalEntity, DomainOperation operation)
        {
            if (entity == null)
                throw new ArgumentNullException("entity");
            Entity = entity;
            OriginalEntity = originalEntity;
            Operation = operation;
        }

        public object Entity { get; private set; }

        public object OriginalEntity { get; private set; }

        public DomainOperation Operation { get; private set; }
    }

    public class ChangeSet
    {
        public ChangeSet(IEnumerable<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries == null)
                throw new ArgumentNullException("changeSetEntries");
            ChangeSetEntries = new ReadOnlyCollection<ChangeSetEntry>(changeSetEntries.ToList());
        }

        public ReadOnlyCollection<ChangeSetEntry> ChangeSetEntries { get; private set; }

        /// <summary>Returns the original of an entity in this change set (null if the client sent none).</summary>
        public TEntity GetOriginal<TEntity>(TEntity clientEntity) where TEntity : class
        {
            if (clientEntity == null)
                throw new ArgumentNullException("clientEntity");
            ChangeSetEntry entry = ChangeSetEntries.FirstOrDefault(e => ReferenceEquals(e.Entity, clientEntity));
            if (entry == null)
                throw new ArgumentException("The entity is not part of the change set.", "clientEntity");
            return (TEntity)entry.OriginalEntity;
        }
    }

    /// <summary>
    /// Base of domain services. Query methods are called directly; Submit runs each entry's insert,
    /// update or delete method (named after the operation, taking the entity's type) and then
    /// PersistChangeSet.
    /// </summary>
    public abstract class DomainService : IDisposable
    {
        protected ChangeSet ChangeSet { get; private set; }

        public virtual void Initialize(DomainServiceContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");
        }

        public virtual bool Submit(ChangeSet changeSet)
        {
            if (changeSet == null)
                throw new ArgumentNullException("changeSet");
            ChangeSet = changeSet;
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                FindOperation(entry).Invoke(this, new[] { entry.Entity });
            return PersistChangeSet();
        }

        protected virtual bool PersistChangeSet()
        {
            return true;
        }

        private MethodInfo FindOperation(ChangeSetEntry entry)
        {
            string prefix = entry.Operation.ToString();
            Type entityType = entry.Entity.GetType();
            MethodInfo method = GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(m =>
                m.ReturnType == typeof(void)
                && m.Name.StartsWith(prefix, StringComparison.Ordinal)
                && m.GetParameters().Length == 1
                && m.GetParameters()[0].ParameterType == entityType);
            if (method == null)
                throw new InvalidOperationException(GetType().Name + " has no " + entry.Operation + " method for " + entityType.Name + ".");
            return method;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>Marks an association member whose related entities are sent along with the entity.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public sealed class IncludeAttribute : Attribute
    {
    }
}
