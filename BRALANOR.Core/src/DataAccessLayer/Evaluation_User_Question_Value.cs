/*
 * Models one row of the BSCModel entity Evaluation_User_Question_Value as an Entity Framework
 * EntityObject, with four non-nullable integer columns and two navigation references. Each scalar
 * setter brackets its write with ReportPropertyChanging and ReportPropertyChanged, so an attached
 * context's change tracker records the edit. Navigation properties go through the
 * RelationshipManager, named by relationship and target role strings that must match the model's
 * associations. The factory assigns through those same setters.
 */
namespace BRALANOR.Core.DataAccessLayer
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true makes data contract serialization preserve object identity, so cyclic
    /// graphs through the navigation properties can serialize.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="BSCModel", Name="Evaluation_User_Question_Value")]
    public class Evaluation_User_Question_Value : EntityObject
    {
        /// <summary>
        /// Backing fields are written only through the property setters, which keeps change
        /// notification in step with the stored values.
        /// </summary>
        private int _ID;
        private int _EEE_FK;
        private int _Evaluation_Question_FK;
        private int _Value;

        /// <summary>
        /// A new, unattached instance gets no tracking from the setter notifications. An id of 0
        /// equals the field default, so the ID setter skips it.
        /// </summary>
        public static Evaluation_User_Question_Value CreateEvaluation_User_Question_Value(int id, int eEE_FK, int evaluation_Question_FK, int value)
        {
            return new Evaluation_User_Question_Value { ID = id, EEE_FK = eEE_FK, Evaluation_Question_FK = evaluation_Question_FK, Value = value };
        }

        /// <summary>
        /// Reads and writes the related entity through the reference below. Value is null when
        /// nothing is loaded or assigned. XmlIgnore and SoapIgnore keep it out of XML and SOAP
        /// output, while DataMember keeps it in data contract output.
        /// </summary>
        [SoapIgnore, XmlIgnore, EdmRelationshipNavigationProperty("BSCModel", "FK_Evaluation_User_Question_Value_Evaluation_User_Question_Value", "Evaluation_Evaluator_Employee"), DataMember]
        public Evaluation_Evaluator_Employee Evaluation_Evaluator_Employee
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Evaluation_Evaluator_Employee>("BSCModel.FK_Evaluation_User_Question_Value_Evaluation_User_Question_Value", "Evaluation_Evaluator_Employee").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Evaluation_Evaluator_Employee>("BSCModel.FK_Evaluation_User_Question_Value_Evaluation_User_Question_Value", "Evaluation_Evaluator_Employee").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself, for Load or for reading its EntityKey without
        /// loading the related entity.
        /// </summary>
        [DataMember, Browsable(false)]
        public EntityReference<Evaluation_Evaluator_Employee> Evaluation_Evaluator_EmployeeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Evaluation_Evaluator_Employee>("BSCModel.FK_Evaluation_User_Question_Value_Evaluation_User_Question_Value", "Evaluation_Evaluator_Employee");
            }
            set
            {
                // Assigning null is ignored and keeps the existing reference. Clearing the
                // relationship has to go through the Evaluation_Evaluator_Employee property
                // instead.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Evaluation_Evaluator_Employee>("BSCModel.FK_Evaluation_User_Question_Value_Evaluation_User_Question_Value", "Evaluation_Evaluator_Employee", value);
                }
            }
        }

        /// <summary>
        /// Same pattern as Evaluation_Evaluator_Employee, but over the Evaluation_Question
        /// association.
        /// </summary>
        [EdmRelationshipNavigationProperty("BSCModel", "FK_Evaluation_User_Question_Value_Evaluation_Question", "Evaluation_Question"), SoapIgnore, DataMember, XmlIgnore]
        public Evaluation_Question Evaluation_Question
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Evaluation_Question>("BSCModel.FK_Evaluation_User_Question_Value_Evaluation_Question", "Evaluation_Question").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Evaluation_Question>("BSCModel.FK_Evaluation_User_Question_Value_Evaluation_Question", "Evaluation_Question").Value = value;
            }
        }

        [DataMember, Browsable(false)]
        public EntityReference<Evaluation_Question> Evaluation_QuestionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Evaluation_Question>("BSCModel.FK_Evaluation_User_Question_Value_Evaluation_Question", "Evaluation_Question");
            }
            set
            {
                // As above, a null assignment leaves the current reference in place.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Evaluation_Question>("BSCModel.FK_Evaluation_User_Question_Value_Evaluation_Question", "Evaluation_Question", value);
                }
            }
        }

        /// <summary>
        /// ID is the entity key, marked by EntityKeyProperty=true.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The equality check means assigning the current key raises no notification.
                // Reassigning an unchanged key on a tracked entity is harmless, while a real
                // change is still reported.
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public int EEE_FK
        {
            get
            {
                return this._EEE_FK;
            }
            set
            {
                // Unlike ID, this setter has no equality check, so every assignment reports a
                // change even when the value is equal.
                this.ReportPropertyChanging("EEE_FK");
                this._EEE_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EEE_FK");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public int Evaluation_Question_FK
        {
            get
            {
                return this._Evaluation_Question_FK;
            }
            set
            {
                // This scalar is stored separately from the Evaluation_Question navigation
                // reference, and nothing shown here syncs the two.
                this.ReportPropertyChanging("Evaluation_Question_FK");
                this._Evaluation_Question_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Evaluation_Question_FK");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public int Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this.ReportPropertyChanging("Value");
                // Any int is accepted with no range check.
                this._Value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Value");
            }
        }
    }
}
