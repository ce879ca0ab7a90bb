/*
 * Maps the Evaluation table of the BSCModel entity model onto an Entity Framework EntityObject.
 * Scalar properties store their values in private fields and report writes to the change tracker
 * through ReportPropertyChanging and ReportPropertyChanged. Partial Changing and Changed hooks
 * wrap these calls, and only the ID setter skips unchanged values. Two collection properties reach
 * related Evaluation_Category and Evaluation_User entities through the relationship manager rather
 * than fields. CreateEvaluation builds a detached instance with every non-nullable property set.
 */
namespace BRALANOR.Core.DataAccessLayer {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Evaluation")]
    [DataContractAttribute(IsReference=true)]
    public partial class Evaluation : EntityObject {
        /// <summary>
        /// Create a new Evaluation object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="startDate">Initial value of the StartDate property.</param>
        /// <param name="endDate">Initial value of the EndDate property.</param>
        /// <param name="repetition">Initial value of the Repetition property.</param>
        public static Evaluation CreateEvaluation(global::System.Int32 id, global::System.String name, global::System.DateTime startDate, global::System.DateTime endDate, global::System.Boolean repetition) {
            // Sets the five non-nullable properties in order; Description and Instruction stay
            // null. Example: CreateEvaluation(3, "Q1 review", start, end, false) gives ID 3, that
            // name, the two dates as passed and Repetition false. A null name throws in the Name
            // setter, so the factory never returns an Evaluation without one.
            Evaluation evaluation = new Evaluation();
            evaluation.ID = id;
            evaluation.Name = name;
            evaluation.StartDate = startDate;
            evaluation.EndDate = endDate;
            evaluation.Repetition = repetition;
            return evaluation;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID {
            get {
                return this._ID;
            }
            set {
                // Only the key setter compares first: an unchanged ID returns without calling the
                // hooks or the notifications. Every other setter here reports every assignment.
                if (this._ID != value) {
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name {
            get {
                return this._Name;
            }
            set {
                this.OnNameChanging(value);
                this.ReportPropertyChanging("Name");
                // false makes Name required. A null value is rejected by SetValidValue after
                // ReportPropertyChanging has already been called, and _Name keeps its old value.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
                this.OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Description {
            get {
                return this._Description;
            }
            set {
                this.OnDescriptionChanging(value);
                this.ReportPropertyChanging("Description");
                // Description accepts null, matching IsNullable=true on the property.
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
                this.OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Instruction {
            get {
                return this._Instruction;
            }
            set {
                this.OnInstructionChanging(value);
                this.ReportPropertyChanging("Instruction");
                // Instruction is optional in the same way and is left null by the factory.
                this._Instruction = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Instruction");
                this.OnInstructionChanged();
            }
        }
        private global::System.String _Instruction;
        partial void OnInstructionChanging(global::System.String value);
        partial void OnInstructionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime StartDate {
            get {
                return this._StartDate;
            }
            set {
                this.OnStartDateChanging(value);
                this.ReportPropertyChanging("StartDate");
                // Any DateTime is stored as given. This setter does not compare StartDate with
                // EndDate, so the two can be assigned in either order.
                this._StartDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDate");
                this.OnStartDateChanged();
            }
        }
        private global::System.DateTime _StartDate;
        partial void OnStartDateChanging(global::System.DateTime value);
        partial void OnStartDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EndDate {
            get {
                return this._EndDate;
            }
            set {
                this.OnEndDateChanging(value);
                this.ReportPropertyChanging("EndDate");
                this._EndDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EndDate");
                this.OnEndDateChanged();
            }
        }
        private global::System.DateTime _EndDate;
        partial void OnEndDateChanging(global::System.DateTime value);
        partial void OnEndDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean Repetition {
            get {
                return this._Repetition;
            }
            set {
                this.OnRepetitionChanging(value);
                this.ReportPropertyChanging("Repetition");
                // Repetition is a required boolean; before the factory or a caller assigns it, the
                // field holds false.
                this._Repetition = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Repetition");
                this.OnRepetitionChanged();
            }
        }
        private global::System.Boolean _Repetition;
        partial void OnRepetitionChanging(global::System.Boolean value);
        partial void OnRepetitionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Evaluation_Category_Evaluation", "Evaluation_Category")]
        public EntityCollection<Evaluation_Category> Evaluation_Category {
            get {
                // Live collection for the Evaluation_Category role of
                // FK_Evaluation_Category_Evaluation. Adding or removing items edits relationships
                // tracked by the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Evaluation_Category>("BSCModel.FK_Evaluation_Category_Evaluation", "Evaluation_Category");
            }
            set {
                // A null assignment is ignored, so this setter cannot set the collection to null.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Evaluation_Category>("BSCModel.FK_Evaluation_Category_Evaluation", "Evaluation_Category", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Evaluation_User_Evaluation", "Evaluation_User")]
        public EntityCollection<Evaluation_User> Evaluation_User {
            get {
                // Same pattern for FK_Evaluation_User_Evaluation: returns the Evaluation_User
                // entities linked to this evaluation, and the setter below ignores null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Evaluation_User>("BSCModel.FK_Evaluation_User_Evaluation", "Evaluation_User");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Evaluation_User>("BSCModel.FK_Evaluation_User_Evaluation", "Evaluation_User", value);
                }
            }
        }
    }

    #endregion
}
