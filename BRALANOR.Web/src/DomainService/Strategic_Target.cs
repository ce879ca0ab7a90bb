/*
 * Defines the Entity Framework entity for a strategic target: a key, a required name, optional
 * description text, optional start and target numbers with their own descriptions, and a
 * collection of related strategy nodes. Each scalar setter brackets its field write with change
 * notifications so the object context can track edits. The relationship collection lives in the
 * entity's RelationshipManager rather than in a field. A nested metadata class, linked through the
 * MetadataType attribute, mirrors the properties so data annotations for the domain service can be
 * attached to them.
 */
#pragma warning disable 1591

namespace BRALANOR.Web.DomainService
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataType(typeof(Strategic_Target.Strategic_TargetMetadata))]
    [EdmEntityTypeAttribute(NamespaceName="StrategyMapModel", Name="Strategic_Target")]
    public class Strategic_Target : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Strategic_Target object.
        /// </summary>
        /// <param name="strategic_Target_ID">Initial value of the Strategic_Target_ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Strategic_Target CreateStrategic_Target(global::System.Int32 strategic_Target_ID, global::System.String name)
        {
            // Sets only the two values the model marks as non-nullable; the other scalar fields
            // stay null until assigned. A null name fails here, because the Name setter validates
            // it.
            Strategic_Target strategic_Target = new Strategic_Target();
            strategic_Target.Strategic_Target_ID = strategic_Target_ID;
            strategic_Target.Name = name;
            return strategic_Target;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Strategic_Target_ID
        {
            get
            {
                return this._Strategic_Target_ID;
            }
            set
            {
                // Unlike the other setters, this one reports nothing when the same key is assigned
                // again, so re-setting an unchanged key raises no notification.
                if (this._Strategic_Target_ID != value)
                {
                    // Changing must be reported before the field is written and Changed after, so
                    // the change tracker can capture the old value before the new one replaces it.
                    this.ReportPropertyChanging("Strategic_Target_ID");
                    this._Strategic_Target_ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Strategic_Target_ID");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it defaults to 0 until the factory or setter assigns
        /// it.
        /// </summary>
        private global::System.Int32 _Strategic_Target_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // There is no equality check, so assigning an identical name still raises both
                // notifications.
                this.ReportPropertyChanging("Name");
                // The false argument makes SetValidValue reject null, which matches
                // IsNullable=false on this property; an empty string still passes.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                // The true argument allows null, matching IsNullable=true; the same pattern is
                // used for the start and target descriptions.
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Start_Value
        {
            get
            {
                return this._Start_Value;
            }
            set
            {
                this.ReportPropertyChanging("Start_Value");
                // A null start value is stored as is, meaning no starting figure has been
                // recorded.
                this._Start_Value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Start_Value");
            }
        }
        private Nullable<global::System.Int32> _Start_Value;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Start_Description
        {
            get
            {
                return this._Start_Description;
            }
            set
            {
                this.ReportPropertyChanging("Start_Description");
                this._Start_Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Start_Description");
            }
        }
        private global::System.String _Start_Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Target_Value
        {
            get
            {
                return this._Target_Value;
            }
            set
            {
                this.ReportPropertyChanging("Target_Value");
                // Start_Value and Target_Value are independent; nothing here checks one against
                // the other or their relative order.
                this._Target_Value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Target_Value");
            }
        }
        private Nullable<global::System.Int32> _Target_Value;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Target_Description
        {
            get
            {
                return this._Target_Description;
            }
            set
            {
                this.ReportPropertyChanging("Target_Description");
                this._Target_Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Target_Description");
            }
        }
        private global::System.String _Target_Description;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("StrategyMapModel", "FK_Strategy_Node_Strategic_Target", "Strategy_Node")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Strategy_Node> Strategy_Node
        {
            get
            {
                // The relationship name and role strings must match the
                // FK_Strategy_Node_Strategic_Target association in the StrategyMapModel schema, or
                // the lookup fails at run time. Each call asks the RelationshipManager for the
                // collection instead of caching it in a field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Strategy_Node>("StrategyMapModel.FK_Strategy_Node_Strategic_Target", "Strategy_Node");
            }
            set
            {
                // A null assignment is ignored, so the getter keeps returning the collection the
                // RelationshipManager already holds. A non-null collection is handed to
                // InitializeRelatedCollection, which lets a serializer populate the collection
                // through this setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Strategy_Node>("StrategyMapModel.FK_Strategy_Node_Strategic_Target", "Strategy_Node", value);
                }
            }
        }

        #endregion
        
    	/// <summary>
    	/// The properties here mirror the entity's members by name and type, so any attributes
    	/// added to them apply to the matching Strategic_Target members. The private constructor
    	/// keeps the class from being instantiated; it is only read as a type.
    	/// </summary>
    	internal sealed class Strategic_TargetMetadata
    	{
            private Strategic_TargetMetadata()
            {
            }

            public string Description { get; set; }

            public string Name { get; set; }

            public string Start_Description { get; set; }

            public Nullable<int> Start_Value { get; set; }

            public int Strategic_Target_ID { get; set; }

            /// <summary>
            /// Matches the entity's navigation property by name, so annotations placed here apply
            /// to the strategy node collection.
            /// </summary>
            public EntityCollection<Strategy_Node> Strategy_Node { get; set; }

            public string Target_Description { get; set; }

            public Nullable<int> Target_Value { get; set; }
    	}
    }
    }

#pragma warning restore 1591
