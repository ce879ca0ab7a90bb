/*
 * Exposes four entity sets of the BSCStrategyMapEntities context to RIA Services clients as query,
 * insert, update and delete operations. The query methods return the context's sets as IQueryable,
 * so a client's filters and sorts become part of the database query. The insert, update and delete
 * methods only set each entity's tracked state in the shared ObjectContext. The base class saves
 * the whole change set afterwards, so nothing here writes to the database directly. All four
 * entity types follow the same pattern, so a change to one usually belongs in the others too.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.DomainService
{
    // Implements application logic using the BSCStrategyMapEntities context.
    [EnableClientAccess()]
    public class StrategyMapDomainService : LinqToEntitiesDomainService<BSCStrategyMapEntities>
    {

        public IQueryable<Strategic_Target> GetStrategic_Target()
        {
            return this.ObjectContext.Strategic_Target;
        }

        /// <summary>
        /// Only a detached entity is added with AddObject. One the context already tracks, such as
        /// an entity reached through another inserted entity, just has its state switched to Added.
        /// </summary>
        public void InsertStrategic_Target(Strategic_Target strategic_Target)
        {
            if ((strategic_Target.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(strategic_Target, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Strategic_Target.AddObject(strategic_Target);
            }
        }

        public void UpdateStrategic_Target(Strategic_Target currentStrategic_Target)
        {
            // AttachAsModified uses the original copy the client sent in the change set as the
            // baseline, so the update is built from the difference between the original and
            // current values.
            this.ObjectContext.Strategic_Target.AttachAsModified(currentStrategic_Target, this.ChangeSet.GetOriginal(currentStrategic_Target));
        }

        public void DeleteStrategic_Target(Strategic_Target strategic_Target)
        {
            // DeleteObject needs an entity the context tracks, so a detached entity arriving from
            // the client is attached first. It is then marked Deleted, and its row is removed when
            // the change set is saved.
            if ((strategic_Target.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Strategic_Target.Attach(strategic_Target);
            }
            this.ObjectContext.Strategic_Target.DeleteObject(strategic_Target);
        }

        /// <summary>
        /// The Strategy_Arrow, Strategy_Map and Strategy_Node operations below repeat the
        /// Strategic_Target pattern line for line.
        /// </summary>
        public IQueryable<Strategy_Arrow> GetStrategy_Arrow()
        {
            return this.ObjectContext.Strategy_Arrow;
        }

        public void InsertStrategy_Arrow(Strategy_Arrow strategy_Arrow)
        {
            if ((strategy_Arrow.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(strategy_Arrow, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Strategy_Arrow.AddObject(strategy_Arrow);
            }
        }

        public void UpdateStrategy_Arrow(Strategy_Arrow currentStrategy_Arrow)
        {
            this.ObjectContext.Strategy_Arrow.AttachAsModified(currentStrategy_Arrow, this.ChangeSet.GetOriginal(currentStrategy_Arrow));
        }

        public void DeleteStrategy_Arrow(Strategy_Arrow strategy_Arrow)
        {
            if ((strategy_Arrow.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Strategy_Arrow.Attach(strategy_Arrow);
            }
            this.ObjectContext.Strategy_Arrow.DeleteObject(strategy_Arrow);
        }

        public IQueryable<Strategy_Map> GetStrategy_Map()
        {
            return this.ObjectContext.Strategy_Map;
        }

        public void InsertStrategy_Map(Strategy_Map strategy_Map)
        {
            if ((strategy_Map.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(strategy_Map, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Strategy_Map.AddObject(strategy_Map);
            }
        }

        public void UpdateStrategy_Map(Strategy_Map currentStrategy_Map)
        {
            this.ObjectContext.Strategy_Map.AttachAsModified(currentStrategy_Map, this.ChangeSet.GetOriginal(currentStrategy_Map));
        }

        public void DeleteStrategy_Map(Strategy_Map strategy_Map)
        {
            if ((strategy_Map.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Strategy_Map.Attach(strategy_Map);
            }
            this.ObjectContext.Strategy_Map.DeleteObject(strategy_Map);
        }

        public IQueryable<Strategy_Node> GetStrategy_Node()
        {
            return this.ObjectContext.Strategy_Node;
        }

        /// <summary>
        /// Returns the same set as GetStrategy_Node but eager-loads each node's Strategic_Target
        /// navigation in the same query, so clients receive the related targets without a second
        /// request.
        /// </summary>
        public IQueryable<Strategy_Node> GetStrategy_Node_With_Strategic_Target()
        {
            return this.ObjectContext.Strategy_Node.Include("Strategic_Target");
        }

        public void InsertStrategy_Node(Strategy_Node strategy_Node)
        {
            if ((strategy_Node.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(strategy_Node, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Strategy_Node.AddObject(strategy_Node);
            }
        }

        public void UpdateStrategy_Node(Strategy_Node currentStrategy_Node)
        {
            this.ObjectContext.Strategy_Node.AttachAsModified(currentStrategy_Node, this.ChangeSet.GetOriginal(currentStrategy_Node));
        }

        public void DeleteStrategy_Node(Strategy_Node strategy_Node)
        {
            if ((strategy_Node.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Strategy_Node.Attach(strategy_Node);
            }
            this.ObjectContext.Strategy_Node.DeleteObject(strategy_Node);
        }
    }
}
