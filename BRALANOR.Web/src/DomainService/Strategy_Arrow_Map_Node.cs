/*
 * Defines three Entity Framework entity types of the "StrategyMapModel" model: maps, nodes on a
 * map, and arrows between nodes. They are change-tracked EntityObject classes that travel as WCF
 * data contracts for RIA Services domain services. Each scalar property keeps its value in a
 * private field and wraps every write in ReportPropertyChanging/ReportPropertyChanged, so the
 * object context can record the old and new value. Each navigation property reads and writes
 * through the entity's RelationshipManager, using an association name and a target role. A map
 * holds a collection of nodes, and each node points to one map and one Strategic_Target. Each
 * arrow points to two nodes through two separate associations, which pair with the node's two
 * arrow collections.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace BRALANOR.Web.DomainService
{
    /// <summary>
    /// Arrow entity. IsReference = true makes the data contract serializer keep object identity, so
    /// the cycle arrow → node → arrow collection → arrow is written once by reference instead of
    /// recursing. MetadataType points RIA Services at the nested buddy class for attributes.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "StrategyMapModel", Name = "Strategy_Arrow")]
    [DataContract(IsReference = true)]
    [MetadataType(typeof(Strategy_ArrowMetadata))]
    public class Strategy_Arrow : EntityObject
    {
        /// <summary>
        /// Backing field of the entity key. It is only written through the Strategy_Arrow_ID
        /// setter, so changes are always reported to the context.
        /// </summary>
        private int _Strategy_Arrow_ID;
        /// <summary>
        /// Foreign key values are plain ints here. How they line up with the two node associations
        /// is decided by the model mapping, not by this class.
        /// </summary>
        private int _Strategy_Node_From_FK;
        private int _Strategy_Node_To_FK;
        private string _Name;
        private string _Description;
        private string _Color;
        private double _Bend;

        /// <summary>
        /// Sets only the members the model declares non-nullable. Name, Description and Color stay
        /// null. Each assignment goes through the property setters, so change notifications fire
        /// even on a fresh, unattached object.
        /// </summary>
        public static Strategy_Arrow CreateStrategy_Arrow(int strategy_Arrow_ID, int strategy_Node_From_FK, int strategy_Node_To_FK, double bend)
        {
            return new Strategy_Arrow
            {
                Strategy_Arrow_ID = strategy_Arrow_ID,
                Strategy_Node_From_FK = strategy_Node_From_FK,
                Strategy_Node_To_FK = strategy_Node_To_FK,
                Bend = bend
            };
        }

        /// <summary>
        /// EntityKeyProperty = true marks this as the key. On an entity the context already tracks,
        /// Entity Framework rejects a key change during ReportPropertyChanging.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Strategy_Arrow_ID
        {
            get { return _Strategy_Arrow_ID; }
            set
            {
                // Assigning the same key again is a no-op, so re-setting an unchanged key on a
                // tracked entity does not hit the key-change rejection.
                if (_Strategy_Arrow_ID != value)
                {
                    // The Changing call must come before the field write and the Changed call
                    // after it, so the context captures the original value first. Swapping them
                    // would record the new value as the original.
                    ReportPropertyChanging("Strategy_Arrow_ID");
                    _Strategy_Arrow_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Strategy_Arrow_ID");
                }
            }
        }

        /// <summary>
        /// Unlike the key, this setter has no equality check. Assigning the current value still
        /// raises both notifications.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int Strategy_Node_From_FK
        {
            get { return _Strategy_Node_From_FK; }
            set
            {
                ReportPropertyChanging("Strategy_Node_From_FK");
                _Strategy_Node_From_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Strategy_Node_From_FK");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int Strategy_Node_To_FK
        {
            get { return _Strategy_Node_To_FK; }
            set
            {
                ReportPropertyChanging("Strategy_Node_To_FK");
                _Strategy_Node_To_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Strategy_Node_To_FK");
            }
        }

        /// <summary>
        /// IsNullable = true here matches the true passed to SetValidValue in the setter, so null
        /// is stored as is.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Name
        {
            get { return _Name; }
            set
            {
                ReportPropertyChanging("Name");
                // The second argument allows null. With false, as on Strategy_Map.Name,
                // SetValidValue throws on null instead.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Description
        {
            get { return _Description; }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Color
        {
            get { return _Color; }
            set
            {
                ReportPropertyChanging("Color");
                _Color = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Color");
            }
        }

        /// <summary>
        /// Non-nullable double, so a new arrow that never had it assigned holds 0.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public double Bend
        {
            get { return _Bend; }
            set
            {
                ReportPropertyChanging("Bend");
                _Bend = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Bend");
            }
        }

        /// <summary>
        /// Navigation to one node through association FK_Strategy_Arrow_Strategy_Arrow. The
        /// matching end on the node side is the Strategy_Node.Strategy_Arrow collection. XmlIgnore
        /// and SoapIgnore keep it out of XML and SOAP serialization, while DataMember keeps it in
        /// the data contract.
        /// </summary>
        [EdmRelationshipNavigationProperty("StrategyMapModel", "FK_Strategy_Arrow_Strategy_Arrow", "Strategy_Node")]
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        public Strategy_Node Strategy_Node
        {
            get
            {
                // A new reference is created on demand, so the getter returns null rather than
                // throwing when no node is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategy_Node>("StrategyMapModel.FK_Strategy_Arrow_Strategy_Arrow", "Strategy_Node").Value;
            }
            // Assigning null here clears the relationship, unlike the Strategy_NodeReference
            // setter, which ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategy_Node>("StrategyMapModel.FK_Strategy_Arrow_Strategy_Arrow", "Strategy_Node").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself, so callers can Load it or read its key.
        /// Browsable(false) hides it from designer property grids.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<Strategy_Node> Strategy_NodeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategy_Node>("StrategyMapModel.FK_Strategy_Arrow_Strategy_Arrow", "Strategy_Node");
            }
            set
            {
                // A null value is ignored, so a deserializer that passes null leaves the existing
                // reference in place. A non-null value is attached as this entity's reference for
                // the association.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Strategy_Node>("StrategyMapModel.FK_Strategy_Arrow_Strategy_Arrow", "Strategy_Node", value);
                }
            }
        }

        /// <summary>
        /// Second navigation to a node, through the separate association
        /// FK_Strategy_Arrow_Strategy_Node. It pairs with Strategy_Node.Strategy_Arrow1, not with
        /// Strategy_Node.Strategy_Arrow. Both navigations use the role name "Strategy_Node", so
        /// only the association name tells them apart.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [EdmRelationshipNavigationProperty("StrategyMapModel", "FK_Strategy_Arrow_Strategy_Node", "Strategy_Node")]
        [SoapIgnore]
        public Strategy_Node Strategy_Node1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategy_Node>("StrategyMapModel.FK_Strategy_Arrow_Strategy_Node", "Strategy_Node").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategy_Node>("StrategyMapModel.FK_Strategy_Arrow_Strategy_Node", "Strategy_Node").Value = value;
            }
        }

        /// <summary>
        /// Same null-ignoring behaviour as Strategy_NodeReference, but for the
        /// FK_Strategy_Arrow_Strategy_Node association.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<Strategy_Node> Strategy_Node1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategy_Node>("StrategyMapModel.FK_Strategy_Arrow_Strategy_Node", "Strategy_Node");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Strategy_Node>("StrategyMapModel.FK_Strategy_Arrow_Strategy_Node", "Strategy_Node", value);
                }
            }
        }

        /// <summary>
        /// Buddy class read through MetadataType. Attributes on its properties apply to the
        /// Strategy_Arrow properties of the same name. None of its properties carry attributes, so
        /// it adds no validation or include rules.
        /// </summary>
        internal sealed class Strategy_ArrowMetadata
        {
            /// <summary>
            /// Private constructor: the class exists only to be inspected by reflection and is
            /// never instantiated.
            /// </summary>
            private Strategy_ArrowMetadata()
            {
            }

            public double Bend { get; set; }

            public string Color { get; set; }

            public string Description { get; set; }

            public string Name { get; set; }

            public int Strategy_Arrow_ID { get; set; }

            public Strategy_Node Strategy_Node { get; set; }

            public int Strategy_Node_From_FK { get; set; }

            public int Strategy_Node_To_FK { get; set; }

            public Strategy_Node Strategy_Node1 { get; set; }
        }
    }

    /// <summary>
    /// Map entity. It is the parent end of FK_Strategy_Node_Strategy_Map, so it sees its nodes as a
    /// collection.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [MetadataType(typeof(Strategy_MapMetadata))]
    [EdmEntityType(NamespaceName = "StrategyMapModel", Name = "Strategy_Map")]
    public class Strategy_Map : EntityObject
    {
        /// <summary>
        /// Backing fields. _Type is nullable, so a map without a stored type keeps null, not 0.
        /// </summary>
        private int _Strategy_Map_ID;
        private string _Name;
        private string _Description;
        private int? _Type;

        /// <summary>
        /// Takes the key and Name because both are non-nullable in the model. Passing a null name
        /// throws from the Name setter before the object is returned.
        /// </summary>
        public static Strategy_Map CreateStrategy_Map(int strategy_Map_ID, string name)
        {
            return new Strategy_Map
            {
                Strategy_Map_ID = strategy_Map_ID,
                Name = name
            };
        }

        /// <summary>
        /// Same guarded key setter as on the arrow: an unchanged value raises no notification.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Strategy_Map_ID
        {
            get { return _Strategy_Map_ID; }
            set
            {
                if (_Strategy_Map_ID != value)
                {
                    ReportPropertyChanging("Strategy_Map_ID");
                    _Strategy_Map_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Strategy_Map_ID");
                }
            }
        }

        /// <summary>
        /// Declared IsNullable = false, unlike the arrow's Name.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Name
        {
            get { return _Name; }
            set
            {
                ReportPropertyChanging("Name");
                // False rejects null: SetValidValue throws, and the field keeps its previous
                // value. ReportPropertyChanging has already run by then.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Description
        {
            get { return _Description; }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Nullable int. SetValidValue passes null through, and no range of values is enforced
        /// here.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public int? Type
        {
            get { return _Type; }
            set
            {
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Nodes belonging to this map. The getter always returns a collection object, possibly
        /// empty or not yet loaded; it does not return null.
        /// </summary>
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("StrategyMapModel", "FK_Strategy_Node_Strategy_Map", "Strategy_Node")]
        [XmlIgnore]
        [DataMember]
        public EntityCollection<Strategy_Node> Strategy_Node
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Strategy_Node>("StrategyMapModel.FK_Strategy_Node_Strategy_Map", "Strategy_Node");
            }
            set
            {
                // Null is ignored. A non-null collection is attached as the map's related
                // collection for this association.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Strategy_Node>("StrategyMapModel.FK_Strategy_Node_Strategy_Map", "Strategy_Node", value);
                }
            }
        }

        /// <summary>
        /// Buddy class for Strategy_Map. It carries no attributes, so RIA Services applies no extra
        /// rules from it.
        /// </summary>
        internal sealed class Strategy_MapMetadata
        {
            private Strategy_MapMetadata()
            {
            }

            public string Description { get; set; }

            public string Name { get; set; }

            public int Strategy_Map_ID { get; set; }

            public EntityCollection<Strategy_Node> Strategy_Node { get; set; }

            public int? Type { get; set; }
        }
    }

    /// <summary>
    /// Node entity: the child of a map and of a Strategic_Target, and the endpoint of arrows
    /// through two separate collections.
    /// </summary>
    [Serializable]
    [MetadataType(typeof(Strategy_NodeMetadata))]
    [EdmEntityType(NamespaceName = "StrategyMapModel", Name = "Strategy_Node")]
    [DataContract(IsReference = true)]
    public class Strategy_Node : EntityObject
    {
        /// <summary>
        /// Entity key backing field. It is guarded in its setter like the other key fields.
        /// </summary>
        private int _Strategy_Node_ID;
        private int _Strategy_Map_FK;
        private int _Strategy_Target_FK;
        private int? _CoordX;
        private int? _CoordY;
        private bool _Positioned;
        private string _ColorText;
        private string _ColorBackground;
        private double _Bend;

        /// <summary>
        /// Covers every non-nullable member: key, both foreign keys, Positioned and Bend. CoordX,
        /// CoordY and both color strings start as null.
        /// </summary>
        public static Strategy_Node CreateStrategy_Node(int strategy_Node_ID, int strategy_Map_FK, int strategy_Target_FK, bool positioned, double bend)
        {
            return new Strategy_Node
            {
                Strategy_Node_ID = strategy_Node_ID,
                Strategy_Map_FK = strategy_Map_FK,
                Strategy_Target_FK = strategy_Target_FK,
                Positioned = positioned,
                Bend = bend
            };
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int Strategy_Node_ID
        {
            get { return _Strategy_Node_ID; }
            set
            {
                if (_Strategy_Node_ID != value)
                {
                    ReportPropertyChanging("Strategy_Node_ID");
                    _Strategy_Node_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Strategy_Node_ID");
                }
            }
        }

        /// <summary>
        /// Foreign key to the map. It is kept as a scalar alongside the Strategy_Map navigation;
        /// the two are separate properties.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int Strategy_Map_FK
        {
            get { return _Strategy_Map_FK; }
            set
            {
                ReportPropertyChanging("Strategy_Map_FK");
                _Strategy_Map_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Strategy_Map_FK");
            }
        }

        /// <summary>
        /// Foreign key to the Strategic_Target that the Strategic_Target navigation resolves.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int Strategy_Target_FK
        {
            get { return _Strategy_Target_FK; }
            set
            {
                ReportPropertyChanging("Strategy_Target_FK");
                _Strategy_Target_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Strategy_Target_FK");
            }
        }

        /// <summary>
        /// Nullable coordinate, so an unplaced node can hold null rather than 0.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public int? CoordX
        {
            get { return _CoordX; }
            set
            {
                ReportPropertyChanging("CoordX");
                _CoordX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CoordX");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public int? CoordY
        {
            get { return _CoordY; }
            set
            {
                ReportPropertyChanging("CoordY");
                _CoordY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CoordY");
            }
        }

        /// <summary>
        /// Non-nullable flag stored independently of CoordX/CoordY. No setter here keeps it
        /// consistent with the coordinates.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public bool Positioned
        {
            get { return _Positioned; }
            set
            {
                ReportPropertyChanging("Positioned");
                _Positioned = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Positioned");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ColorText
        {
            get { return _ColorText; }
            set
            {
                ReportPropertyChanging("ColorText");
                _ColorText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ColorText");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string ColorBackground
        {
            get { return _ColorBackground; }
            set
            {
                ReportPropertyChanging("ColorBackground");
                _ColorBackground = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ColorBackground");
            }
        }

        /// <summary>
        /// Non-nullable like the arrow's Bend, and 0 until assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public double Bend
        {
            get { return _Bend; }
            set
            {
                ReportPropertyChanging("Bend");
                _Bend = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Bend");
            }
        }

        /// <summary>
        /// Single-valued navigation to the node's Strategic_Target. Returns null when the reference
        /// is not loaded.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("StrategyMapModel", "FK_Strategy_Node_Strategic_Target", "Strategic_Target")]
        public Strategic_Target Strategic_Target
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategic_Target>("StrategyMapModel.FK_Strategy_Node_Strategic_Target", "Strategic_Target").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategic_Target>("StrategyMapModel.FK_Strategy_Node_Strategic_Target", "Strategic_Target").Value = value;
            }
        }

        [DataMember]
        [Browsable(false)]
        public EntityReference<Strategic_Target> Strategic_TargetReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategic_Target>("StrategyMapModel.FK_Strategy_Node_Strategic_Target", "Strategic_Target");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Strategic_Target>("StrategyMapModel.FK_Strategy_Node_Strategic_Target", "Strategic_Target", value);
                }
            }
        }

        /// <summary>
        /// All arrows linked to this node through FK_Strategy_Arrow_Strategy_Arrow; these are the
        /// arrows whose Strategy_Node property points here.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("StrategyMapModel", "FK_Strategy_Arrow_Strategy_Arrow", "Strategy_Arrow")]
        public EntityCollection<Strategy_Arrow> Strategy_Arrow
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Strategy_Arrow>("StrategyMapModel.FK_Strategy_Arrow_Strategy_Arrow", "Strategy_Arrow");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Strategy_Arrow>("StrategyMapModel.FK_Strategy_Arrow_Strategy_Arrow", "Strategy_Arrow", value);
                }
            }
        }

        /// <summary>
        /// Arrows linked through the other association, FK_Strategy_Arrow_Strategy_Node, whose
        /// Strategy_Node1 property points here. An arrow whose two ends are the same node appears
        /// in both collections of that node.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [EdmRelationshipNavigationProperty("StrategyMapModel", "FK_Strategy_Arrow_Strategy_Node", "Strategy_Arrow")]
        [DataMember]
        public EntityCollection<Strategy_Arrow> Strategy_Arrow1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Strategy_Arrow>("StrategyMapModel.FK_Strategy_Arrow_Strategy_Node", "Strategy_Arrow");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Strategy_Arrow>("StrategyMapModel.FK_Strategy_Arrow_Strategy_Node", "Strategy_Arrow", value);
                }
            }
        }

        /// <summary>
        /// The map this node belongs to, the inverse of Strategy_Map.Strategy_Node. Assigning null
        /// clears the link.
        /// </summary>
        [XmlIgnore]
        [EdmRelationshipNavigationProperty("StrategyMapModel", "FK_Strategy_Node_Strategy_Map", "Strategy_Map")]
        [SoapIgnore]
        [DataMember]
        public Strategy_Map Strategy_Map
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategy_Map>("StrategyMapModel.FK_Strategy_Node_Strategy_Map", "Strategy_Map").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategy_Map>("StrategyMapModel.FK_Strategy_Node_Strategy_Map", "Strategy_Map").Value = value;
            }
        }

        /// <summary>
        /// Raw reference for the map association. As with the other Reference setters, null is
        /// ignored.
        /// </summary>
        [DataMember]
        [Browsable(false)]
        public EntityReference<Strategy_Map> Strategy_MapReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategy_Map>("StrategyMapModel.FK_Strategy_Node_Strategy_Map", "Strategy_Map");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Strategy_Map>("StrategyMapModel.FK_Strategy_Node_Strategy_Map", "Strategy_Map", value);
                }
            }
        }

        /// <summary>
        /// Buddy class for Strategy_Node, and the only one of the three that carries an attribute.
        /// </summary>
        internal sealed class Strategy_NodeMetadata
        {
            private Strategy_NodeMetadata()
            {
            }

            public double Bend { get; set; }

            public string ColorBackground { get; set; }

            public string ColorText { get; set; }

            public int? CoordX { get; set; }

            public int? CoordY { get; set; }

            public bool Positioned { get; set; }

            /// <summary>
            /// IncludeAttribute tells RIA Services to send the related Strategic_Target to the
            /// client together with the node. It is only filled if the domain service query loads
            /// that reference.
            /// </summary>
            [IncludeAttribute]
            public Strategic_Target Strategic_Target { get; set; }

            public EntityCollection<Strategy_Arrow> Strategy_Arrow { get; set; }

            public EntityCollection<Strategy_Arrow> Strategy_Arrow1 { get; set; }

            public Strategy_Map Strategy_Map { get; set; }

            public int Strategy_Map_FK { get; set; }

            public int Strategy_Node_ID { get; set; }

            /// <summary>
            /// No attributes here, so the other members of this buddy class only mirror the
            /// entity's property names.
            /// </summary>
            public int Strategy_Target_FK { get; set; }
        }
    }
}
