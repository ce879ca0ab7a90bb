/*
 * Defines the Entity Framework object context for the strategy-map model. The assembly attributes
 * register its foreign-key relationships: each Strategy_Node belongs to one Strategic_Target and
 * one Strategy_Map, and each Strategy_Arrow references one Strategy_Node through two separate
 * relationships. Callers construct the context, query or track entities through its four cached
 * ObjectSet properties, queue inserts with the AddTo methods and commit them with the base
 * SaveChanges. Every constructor passes the same default container name, which lets the plain set
 * names used below resolve.
 */
using System.Data.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("StrategyMapModel", "FK_Strategy_Node_Strategic_Target", "Strategic_Target", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Web.DomainService.Strategic_Target), "Strategy_Node", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Web.DomainService.Strategy_Node), true)]
[assembly: EdmRelationshipAttribute("StrategyMapModel", "FK_Strategy_Node_Strategy_Map", "Strategy_Map", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Web.DomainService.Strategy_Map), "Strategy_Node", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Web.DomainService.Strategy_Node), true)]
[assembly: EdmRelationshipAttribute("StrategyMapModel", "FK_Strategy_Arrow_Strategy_Arrow", "Strategy_Node", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Web.DomainService.Strategy_Node), "Strategy_Arrow", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Web.DomainService.Strategy_Arrow), true)]
[assembly: EdmRelationshipAttribute("StrategyMapModel", "FK_Strategy_Arrow_Strategy_Node", "Strategy_Node", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Web.DomainService.Strategy_Node), "Strategy_Arrow", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Web.DomainService.Strategy_Arrow), true)]

namespace BRALANOR.Web.DomainService
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    /// <summary>
    /// Object context for strategy maps. It exposes the target, arrow, map and node sets and
    /// enables lazy loading in every constructor.
    /// </summary>
    public class BSCStrategyMapEntities : ObjectContext
    {
        /// <summary>
        /// Uses the connection string named "BSCStrategyMapEntities" from the configuration.
        /// </summary>
        public BSCStrategyMapEntities()
            : base("name=BSCStrategyMapEntities", "BSCStrategyMapEntities")
        {
            // With lazy loading on, reading a navigation property such as a node's map issues its
            // own query on first access, so the context has to stay open until related data has
            // been read.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// The argument may be either a full entity connection string or a "name=..." reference to
        /// a configured one, as in the parameterless constructor.
        /// </summary>
        public BSCStrategyMapEntities(string connectionString)
            : base(connectionString, "BSCStrategyMapEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Uses an already built EntityConnection instead of a connection string, while the
        /// container name still decides which entity sets the names below refer to.
        /// </summary>
        public BSCStrategyMapEntities(EntityConnection connection)
            : base(connection, "BSCStrategyMapEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        #region Entity Sets
    
        private ObjectSet<Strategic_Target> _Strategic_Target;
        /// <summary>
        /// The object set is created on first access and the same instance is reused for the life
        /// of the context. The other three sets follow the same pattern.
        /// </summary>
        public ObjectSet<Strategic_Target> Strategic_Target
        {
            get
            {
                if ((_Strategic_Target == null))
                {
                    // The name has to match an entity set in the BSCStrategyMapEntities container,
                    // and an unknown name makes CreateObjectSet throw here on first access rather
                    // than at construction.
                    _Strategic_Target = CreateObjectSet<Strategic_Target>("Strategic_Target");
                }
                return _Strategic_Target;
            }
        }
    
        private ObjectSet<Strategy_Arrow> _Strategy_Arrow;
        /// <summary>
        /// Each arrow row points at nodes through both FK_Strategy_Arrow relationships, so one node
        /// can have many arrows on each side.
        /// </summary>
        public ObjectSet<Strategy_Arrow> Strategy_Arrow
        {
            get
            {
                if ((_Strategy_Arrow == null))
                {
                    _Strategy_Arrow = CreateObjectSet<Strategy_Arrow>("Strategy_Arrow");
                }
                return _Strategy_Arrow;
            }
        }
    
        private ObjectSet<Strategy_Map> _Strategy_Map;
        public ObjectSet<Strategy_Map> Strategy_Map
        {
            get
            {
                if ((_Strategy_Map == null))
                {
                    _Strategy_Map = CreateObjectSet<Strategy_Map>("Strategy_Map");
                }
                return _Strategy_Map;
            }
        }
    
        private ObjectSet<Strategy_Node> _Strategy_Node;
        /// <summary>
        /// Nodes sit on the many side of the target and map relationships and on the one side of
        /// both arrow relationships.
        /// </summary>
        public ObjectSet<Strategy_Node> Strategy_Node
        {
            get
            {
                if ((_Strategy_Node == null))
                {
                    _Strategy_Node = CreateObjectSet<Strategy_Node>("Strategy_Node");
                }
                return _Strategy_Node;
            }
        }


        /// <summary>
        /// Queues the entity for insertion into the named set. Nothing is written until SaveChanges
        /// is called.
        /// </summary>
        public void AddToStrategic_Target(Strategic_Target strategic_Target)
        {
            // The string names the entity set and must match the one the Strategic_Target property
            // uses, since AddObject resolves it in the default container.
            base.AddObject("Strategic_Target", strategic_Target);
        }
    
        public void AddToStrategy_Arrow(Strategy_Arrow strategy_Arrow)
        {
            base.AddObject("Strategy_Arrow", strategy_Arrow);
        }
    
        public void AddToStrategy_Map(Strategy_Map strategy_Map)
        {
            base.AddObject("Strategy_Map", strategy_Map);
        }
    
        public void AddToStrategy_Node(Strategy_Node strategy_Node)
        {
            // Both node relationships have multiplicity One on the target and map side, so each
            // added node is expected to reference one Strategic_Target and one Strategy_Map when
            // it is saved.
            base.AddObject("Strategy_Node", strategy_Node);
        }

        #endregion
    }
}
