/*
 * Maps four tables of the BSCModel entity model onto Entity Framework EntityObject classes:
 * Business_Solution, Critical_Success_Factor, Enumaration and Enumeration_Type. Each scalar
 * property keeps its value in a private field. Each write runs the same sequence: a Changing
 * partial hook, then ReportPropertyChanging, then validation by StructuralObject.SetValidValue,
 * then ReportPropertyChanged, then a Changed hook. This lets the object context's change tracker
 * and any PropertyChanged listeners see the change. Navigation properties have no backing field;
 * they ask the entity's RelationshipManager for the related end by association name and role.
 * Enumaration and Enumeration_Type name the two ends of one association,
 * FK_Enumaration_Enumeration_Type. Each class has a static Create method that builds a detached
 * instance with its non-nullable properties set.
 */
namespace BRALANOR.Core.DataAccessLayer {
    using System;
    using System.ComponentModel;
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
    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Business_Solution")]
    [DataContractAttribute(IsReference=true)]
    public partial class Business_Solution : EntityObject {
        /// <summary>
        /// Create a new Business_Solution object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="solution">Initial value of the Solution property.</param>
        /// <param name="strategic_Target_FK">Initial value of the Strategic_Target_FK property.</param>
        public static Business_Solution CreateBusiness_Solution(global::System.Int32 id, global::System.String solution, global::System.Int32 strategic_Target_FK) {
            // Sets only the properties the model marks non-nullable, and does so through the
            // public setters, so each value is validated and reported like any later edit. For
            // example, CreateBusiness_Solution(7, "Pilot", 3) yields ID 7, Solution "Pilot" and
            // Strategic_Target_FK 3. A null solution throws inside the Solution setter, so no
            // entity is returned. The result is detached, and nothing is saved until a caller adds
            // it to a context.
            Business_Solution business_Solution = new Business_Solution();
            business_Solution.ID = id;
            business_Solution.Solution = solution;
            business_Solution.Strategic_Target_FK = strategic_Target_FK;
            return business_Solution;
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
                // Only the key setter has this equality check. Re-assigning the current ID skips
                // both hooks and both notifications, leaving the tracked state untouched.
                if (this._ID != value) {
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0, so a factory call with id 0 takes the equality guard's early exit and
        /// raises no change events for the key.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// Partial hooks let another part of this partial class inspect or react to a new ID. A
        /// partial method with no body is dropped by C# along with every call to it, so these cost
        /// nothing unless implemented.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Solution {
            get {
                return this._Solution;
            }
            set {
                // Unlike the key setter, this setter has no equality check: assigning the same
                // string again still runs both hooks and both notifications.
                this.OnSolutionChanging(value);
                this.ReportPropertyChanging("Solution");
                // Passing false declares the value non-nullable, so a null Solution makes
                // SetValidValue throw before the field is updated. ReportPropertyChanging has
                // already run by then, but ReportPropertyChanged and OnSolutionChanged have not.
                this._Solution = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Solution");
                this.OnSolutionChanged();
            }
        }
        private global::System.String _Solution;
        partial void OnSolutionChanging(global::System.String value);
        partial void OnSolutionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Strategic_Target_FK {
            get {
                return this._Strategic_Target_FK;
            }
            set {
                // Holds the key of the related Strategic_Target as a plain integer. Like Solution,
                // it notifies on every assignment, including a repeat of the same number.
                this.OnStrategic_Target_FKChanging(value);
                this.ReportPropertyChanging("Strategic_Target_FK");
                this._Strategic_Target_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Strategic_Target_FK");
                this.OnStrategic_Target_FKChanged();
            }
        }
        private global::System.Int32 _Strategic_Target_FK;
        partial void OnStrategic_Target_FKChanging(global::System.Int32 value);
        partial void OnStrategic_Target_FKChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Business_Solution_Strategic_Target", "Strategic_Target")]
        public Strategic_Target Strategic_Target {
            get {
                // Looks up the single related Strategic_Target by the association name and the
                // target role, then returns the reference's Value. Value can be null, for instance
                // when the related entity has not been loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategic_Target>("BSCModel.FK_Business_Solution_Strategic_Target", "Strategic_Target").Value;
            }
            // Assigning sets the same reference's Value, so the relationship manager updates the
            // association. Assigning null removes the link to the current target.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategic_Target>("BSCModel.FK_Business_Solution_Strategic_Target", "Strategic_Target").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Strategic_Target> Strategic_TargetReference {
            get {
                // Returns the EntityReference wrapper itself rather than its target. Callers use
                // it to reach members such as Load or EntityKey for this association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategic_Target>("BSCModel.FK_Business_Solution_Strategic_Target", "Strategic_Target");
            }
            set {
                // A null assignment is ignored. A non-null reference object is attached to this
                // entity with InitializeRelatedReference, the path taken when a reference object
                // is supplied from outside, such as during data-contract deserialization.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Strategic_Target>("BSCModel.FK_Business_Solution_Strategic_Target", "Strategic_Target", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_KPI_Business_Solution", "KPI")]
        public EntityCollection<KPI> KPIs {
            get {
                // Returns the live collection on the KPI role of FK_KPI_Business_Solution. Adding
                // or removing items changes the relationship itself, not just an in-memory list.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KPI>("BSCModel.FK_KPI_Business_Solution", "KPI");
            }
            set {
                // Null is ignored here too, so this setter can never set the collection to null. A
                // non-null collection is attached with InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KPI>("BSCModel.FK_KPI_Business_Solution", "KPI", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Critical_Success_Factor")]
    [DataContractAttribute(IsReference=true)]
    public partial class Critical_Success_Factor : EntityObject {
        /// <summary>
        /// Create a new Critical_Success_Factor object.
        /// </summary>
        /// <param name="critical_Success_Factor_ID">Initial value of the Critical_Success_Factor_ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="strategic_Target_FK">Initial value of the Strategic_Target_FK property.</param>
        public static Critical_Success_Factor CreateCritical_Success_Factor(global::System.Int32 critical_Success_Factor_ID, global::System.String name, global::System.Int32 strategic_Target_FK) {
            // Leaves out only Description, because the model lets it be null; it stays null until
            // set. Example: CreateCritical_Success_Factor(4, "Delivery", 2) gives key 4, Name
            // "Delivery", Strategic_Target_FK 2 and Description null.
            Critical_Success_Factor critical_Success_Factor = new Critical_Success_Factor();
            critical_Success_Factor.Critical_Success_Factor_ID = critical_Success_Factor_ID;
            critical_Success_Factor.Name = name;
            critical_Success_Factor.Strategic_Target_FK = strategic_Target_FK;
            return critical_Success_Factor;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Critical_Success_Factor_ID {
            get {
                return this._Critical_Success_Factor_ID;
            }
            set {
                // Same equality guard as the other key setters: an unchanged value skips every
                // hook and notification.
                if (this._Critical_Success_Factor_ID != value) {
                    this.OnCritical_Success_Factor_IDChanging(value);
                    this.ReportPropertyChanging("Critical_Success_Factor_ID");
                    this._Critical_Success_Factor_ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Critical_Success_Factor_ID");
                    this.OnCritical_Success_Factor_IDChanged();
                }
            }
        }
        private global::System.Int32 _Critical_Success_Factor_ID;
        partial void OnCritical_Success_Factor_IDChanging(global::System.Int32 value);
        partial void OnCritical_Success_Factor_IDChanged();
        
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
                // false marks Name as required, so a null name throws inside SetValidValue and
                // leaves _Name as it was.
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
                // true allows null, matching IsNullable=true on this property. Clearing
                // Description with null is accepted and reported like any other change.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Strategic_Target_FK {
            get {
                return this._Strategic_Target_FK;
            }
            set {
                this.OnStrategic_Target_FKChanging(value);
                this.ReportPropertyChanging("Strategic_Target_FK");
                this._Strategic_Target_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Strategic_Target_FK");
                this.OnStrategic_Target_FKChanged();
            }
        }
        private global::System.Int32 _Strategic_Target_FK;
        partial void OnStrategic_Target_FKChanging(global::System.Int32 value);
        partial void OnStrategic_Target_FKChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Critical_Success_Factors_Critical_Success_Factors", "Strategic_Target")]
        public Strategic_Target Strategic_Target {
            get {
                // Uses the association FK_Critical_Success_Factors_Critical_Success_Factors with
                // role Strategic_Target. The getter, the setter and Strategic_TargetReference must
                // all pass the same two strings, or they would address different relationships.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategic_Target>("BSCModel.FK_Critical_Success_Factors_Critical_Success_Factors", "Strategic_Target").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategic_Target>("BSCModel.FK_Critical_Success_Factors_Critical_Success_Factors", "Strategic_Target").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Strategic_Target> Strategic_TargetReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Strategic_Target>("BSCModel.FK_Critical_Success_Factors_Critical_Success_Factors", "Strategic_Target");
            }
            set {
                // A null reference object is ignored, leaving the existing EntityReference in
                // place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Strategic_Target>("BSCModel.FK_Critical_Success_Factors_Critical_Success_Factors", "Strategic_Target", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Enumaration")]
    [DataContractAttribute(IsReference=true)]
    public partial class Enumaration : EntityObject {
        /// <summary>
        /// Create a new Enumaration object.
        /// </summary>
        /// <param name="enumaration_ID">Initial value of the Enumaration_ID property.</param>
        /// <param name="type_FK">Initial value of the Type_FK property.</param>
        public static Enumaration CreateEnumaration(global::System.Int32 enumaration_ID, global::System.Int32 type_FK) {
            // Sets only the key and Type_FK; Name and Image are nullable in this model and start
            // out null. For example, CreateEnumaration(12, 1) gives Enumaration_ID 12 and Type_FK
            // 1 with no name or image.
            Enumaration enumaration = new Enumaration();
            enumaration.Enumaration_ID = enumaration_ID;
            enumaration.Type_FK = type_FK;
            return enumaration;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Enumaration_ID {
            get {
                return this._Enumaration_ID;
            }
            set {
                // Same key guard: assigning 12 to an Enumaration whose key is already 12 does
                // nothing.
                if (this._Enumaration_ID != value) {
                    this.OnEnumaration_IDChanging(value);
                    this.ReportPropertyChanging("Enumaration_ID");
                    this._Enumaration_ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Enumaration_ID");
                    this.OnEnumaration_IDChanged();
                }
            }
        }
        private global::System.Int32 _Enumaration_ID;
        partial void OnEnumaration_IDChanging(global::System.Int32 value);
        partial void OnEnumaration_IDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Type_FK {
            get {
                return this._Type_FK;
            }
            set {
                // Carries the key of the owning Enumeration_Type as a number and notifies on every
                // assignment, even when unchanged.
                this.OnType_FKChanging(value);
                this.ReportPropertyChanging("Type_FK");
                this._Type_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Type_FK");
                this.OnType_FKChanged();
            }
        }
        private global::System.Int32 _Type_FK;
        partial void OnType_FKChanging(global::System.Int32 value);
        partial void OnType_FKChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Name {
            get {
                return this._Name;
            }
            set {
                this.OnNameChanging(value);
                this.ReportPropertyChanging("Name");
                // Name is optional on this entity, unlike on Enumeration_Type and
                // Critical_Success_Factor, so null passes validation here.
                this._Name = StructuralObject.SetValidValue(value, true);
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
        public byte[] Image {
            get {
                // Image is the only property in these classes that is read through
                // StructuralObject.GetValidValue instead of returning the bare field.
                return StructuralObject.GetValidValue(this._Image);
            }
            set {
                this.OnImageChanging(value);
                this.ReportPropertyChanging("Image");
                // true lets Image be cleared with null. As with the other non-key setters, there
                // is no check for an unchanged array, so re-assigning the same array still
                // notifies.
                this._Image = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Image");
                this.OnImageChanged();
            }
        }
        private byte[] _Image;
        partial void OnImageChanging(byte[] value);
        partial void OnImageChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Enumaration_Enumeration_Type", "Enumeration_Type")]
        public Enumeration_Type Enumeration_Type {
            get {
                // Single-valued end of FK_Enumaration_Enumeration_Type;
                // Enumeration_Type.Enumarations is the many end of the same association. For
                // entities tracked by the same context, setting this property also changes that
                // collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Enumeration_Type>("BSCModel.FK_Enumaration_Enumeration_Type", "Enumeration_Type").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Enumeration_Type>("BSCModel.FK_Enumaration_Enumeration_Type", "Enumeration_Type").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Enumeration_Type> Enumeration_TypeReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Enumeration_Type>("BSCModel.FK_Enumaration_Enumeration_Type", "Enumeration_Type");
            }
            set {
                // Null is ignored; only a non-null EntityReference is attached through
                // InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Enumeration_Type>("BSCModel.FK_Enumaration_Enumeration_Type", "Enumeration_Type", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Enumeration_Type")]
    [DataContractAttribute(IsReference=true)]
    public partial class Enumeration_Type : EntityObject {
        /// <summary>
        /// Create a new Enumeration_Type object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Enumeration_Type CreateEnumeration_Type(global::System.Int32 id, global::System.String name) {
            // Sets the key and the required Name. CreateEnumeration_Type(1, "Status") gives ID 1
            // and Name "Status"; a null name throws in the Name setter and nothing is returned.
            Enumeration_Type enumeration_Type = new Enumeration_Type();
            enumeration_Type.ID = id;
            enumeration_Type.Name = name;
            return enumeration_Type;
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
                // Key guard: an unchanged ID skips the hooks and notifications.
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
                // Non-nullable: a null assignment throws inside SetValidValue, after
                // ReportPropertyChanging but before the field changes.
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
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Enumaration_Enumeration_Type", "Enumaration")]
        public EntityCollection<Enumaration> Enumarations {
            get {
                // Many end of FK_Enumaration_Enumeration_Type, role Enumaration. It lists the
                // Enumaration entities whose Enumeration_Type reference points back here, because
                // both sides pass the same association name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Enumaration>("BSCModel.FK_Enumaration_Enumeration_Type", "Enumaration");
            }
            set {
                // Null collections are ignored; a non-null one is attached through
                // InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Enumaration>("BSCModel.FK_Enumaration_Enumeration_Type", "Enumaration", value);
                }
            }
        }
    }
    
    #endregion
}
