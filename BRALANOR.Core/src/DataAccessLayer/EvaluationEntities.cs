/*
 * Defines three Entity Framework entity classes of the BSCModel data model that carry evaluation
 * records between the database and the application. Each scalar property keeps its value in a
 * private field and wraps every assignment in ReportPropertyChanging and ReportPropertyChanged, so
 * an object context tracking the entity can record original and current values. Navigation
 * properties hold no state of their own: they ask the entity's RelationshipManager for the
 * reference or collection named by a relationship and a role, so both ends of an association see
 * the same link. Evaluation_PKPIs and Evaluation_Evaluator_Employee are the two ends of one
 * relationship, and both Evaluation_Evaluator_Employee and Evaluation_Notifications point to
 * Evaluation_Period through separate relationships. Static Create methods build new instances with
 * their non-nullable properties set.
 */
namespace BRALANOR.Core.DataAccessLayer {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Entity holding three integer foreign keys, two optional dates, three flags and two optional
    /// text fields, plus links to two User entities, one Evaluation_Period, and collections of
    /// Evaluation_User_Question_Value and Evaluation_PKPIs. DataContract with IsReference=true
    /// makes the data-contract serializer write shared objects once and refer back to them, which
    /// lets cycles such as this entity and its own Evaluation_PKPIs items serialize without
    /// repeating forever.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Evaluation_Evaluator_Employee")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Evaluation_Evaluator_Employee : EntityObject {
        /// <summary>
        /// Create a new Evaluation_Evaluator_Employee object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="evaluation_FK">Initial value of the Evaluation_FK property.</param>
        /// <param name="evaluator_FK">Initial value of the Evaluator_FK property.</param>
        /// <param name="employee_FK">Initial value of the Employee_FK property.</param>
        /// <param name="filled">Initial value of the Filled property.</param>
        /// <param name="evaluated">Initial value of the Evaluated property.</param>
        /// <param name="confirmed">Initial value of the Confirmed property.</param>
        public static Evaluation_Evaluator_Employee CreateEvaluation_Evaluator_Employee(int id, int evaluation_FK, int evaluator_FK, int employee_FK, bool filled, bool evaluated, bool confirmed) {
            // The factory assigns through the public setters rather than the fields, so every
            // assignment passes through change notification; the nullable members DateFilled,
            // DateEvaluated, OveralEvaluatorEval and EmployeeReaction are left null, and the new
            // object belongs to no context until the caller adds it.
            Evaluation_Evaluator_Employee evaluation_Evaluator_Employee = new Evaluation_Evaluator_Employee();
            // A new instance starts with ID 0, so passing id 0 makes the ID setter see an equal
            // value and raise no notification, while passing 5 reports the change and stores 5.
            evaluation_Evaluator_Employee.ID = id;
            evaluation_Evaluator_Employee.Evaluation_FK = evaluation_FK;
            evaluation_Evaluator_Employee.Evaluator_FK = evaluator_FK;
            evaluation_Evaluator_Employee.Employee_FK = employee_FK;
            evaluation_Evaluator_Employee.Filled = filled;
            evaluation_Evaluator_Employee.Evaluated = evaluated;
            evaluation_Evaluator_Employee.Confirmed = confirmed;
            return evaluation_Evaluator_Employee;
        }
        /// <summary>
        /// Entity key of the record; the model marks it as the key and non-nullable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                // Only the key setter skips equal values; an assignment that repeats the current
                // key therefore never reaches the key-change reporting below.
                if ((this._ID != value)) {
                    // Changing must be reported before the field is overwritten so the tracker can
                    // still read the old value; on an entity attached to a context the tracker
                    // rejects a change to a key property, so the key is set before attaching.
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        
        /// <summary>
        /// Unlike ID, this setter and every other non-key scalar setter in the file raise both
        /// notifications on each assignment, including one that stores the value already held.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Evaluation_FK {
            get {
                return _Evaluation_FK;
            }
            set {
                this.ReportPropertyChanging("Evaluation_FK");
                this._Evaluation_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Evaluation_FK");
            }
        }
        private int _Evaluation_FK;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Evaluator_FK {
            get {
                return _Evaluator_FK;
            }
            set {
                this.ReportPropertyChanging("Evaluator_FK");
                this._Evaluator_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Evaluator_FK");
            }
        }
        private int _Evaluator_FK;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Employee_FK {
            get {
                return _Employee_FK;
            }
            set {
                this.ReportPropertyChanging("Employee_FK");
                this._Employee_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Employee_FK");
            }
        }
        private int _Employee_FK;
        
        /// <summary>
        /// Nullable in the model; stays null until assigned, since the factory does not set it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateFilled {
            get {
                return _DateFilled;
            }
            set {
                this.ReportPropertyChanging("DateFilled");
                this._DateFilled = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DateFilled");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateFilled;
        
        /// <summary>
        /// Nothing in this class ties Filled to DateFilled: setting one leaves the other unchanged,
        /// so callers must keep them consistent themselves.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Filled {
            get {
                return _Filled;
            }
            set {
                this.ReportPropertyChanging("Filled");
                this._Filled = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Filled");
            }
        }
        private bool _Filled;
        
        /// <summary>
        /// Nullable like DateFilled; setting Evaluated does not fill it in, and setting it does not
        /// change Evaluated.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateEvaluated {
            get {
                return _DateEvaluated;
            }
            set {
                this.ReportPropertyChanging("DateEvaluated");
                this._DateEvaluated = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DateEvaluated");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateEvaluated;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Evaluated {
            get {
                return _Evaluated;
            }
            set {
                this.ReportPropertyChanging("Evaluated");
                this._Evaluated = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Evaluated");
            }
        }
        private bool _Evaluated;
        
        /// <summary>
        /// The member name is passed as the literal "OveralEvaluatorEval" to both notification
        /// calls, so it has to match the model's property name exactly as spelled.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OveralEvaluatorEval {
            get {
                return _OveralEvaluatorEval;
            }
            set {
                this.ReportPropertyChanging("OveralEvaluatorEval");
                // The second argument true tells SetValidValue that null is allowed, so clearing
                // the text stores null instead of throwing.
                this._OveralEvaluatorEval = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OveralEvaluatorEval");
            }
        }
        private string _OveralEvaluatorEval;
        
        /// <summary>
        /// Optional text accepted as null for the same reason as OveralEvaluatorEval; no length or
        /// content check is made here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EmployeeReaction {
            get {
                return _EmployeeReaction;
            }
            set {
                this.ReportPropertyChanging("EmployeeReaction");
                this._EmployeeReaction = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EmployeeReaction");
            }
        }
        private string _EmployeeReaction;
        
        /// <summary>
        /// Non-nullable flag; a new object holds false until the factory or a caller sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Confirmed {
            get {
                return _Confirmed;
            }
            set {
                this.ReportPropertyChanging("Confirmed");
                this._Confirmed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Confirmed");
            }
        }
        private bool _Confirmed;
        
        /// <summary>
        /// Navigation to a User through relationship FK_Evaluation_Evaluator_Employee_User;
        /// XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization while DataMember
        /// keeps it in data-contract output.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Evaluation_Evaluator_Employee_User", "User")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public User User {
            get {
                // Returns the Value of the shared EntityReference, which is null while the
                // reference holds no related User; assigning through the setter replaces that
                // single related object.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<User>("BSCModel.FK_Evaluation_Evaluator_Employee_User", "User").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<User>("BSCModel.FK_Evaluation_Evaluator_Employee_User", "User").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for example to load the related User or read its key
        /// without touching Value; Browsable(false) hides it from designers and property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> UserReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<User>("BSCModel.FK_Evaluation_Evaluator_Employee_User", "User");
            }
            set {
                // A null assignment is ignored, so the existing reference object is never cleared
                // this way; a non-null one is handed to the relationship manager to initialize the
                // relationship.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<User>("BSCModel.FK_Evaluation_Evaluator_Employee_User", "User", value);
                }
            }
        }
        /// <summary>
        /// A second, separate relationship to User that uses the same role name "User"; only the
        /// relationship name tells it apart from the User property, so the two can point to
        /// different users.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Evaluation_Evaluator_Employee_User1", "User")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public User User1 {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<User>("BSCModel.FK_Evaluation_Evaluator_Employee_User1", "User").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<User>("BSCModel.FK_Evaluation_Evaluator_Employee_User1", "User").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> User1Reference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<User>("BSCModel.FK_Evaluation_Evaluator_Employee_User1", "User");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<User>("BSCModel.FK_Evaluation_Evaluator_Employee_User1", "User", value);
                }
            }
        }
        /// <summary>
        /// Collection end of relationship
        /// FK_Evaluation_User_Question_Value_Evaluation_User_Question_Value; the getter returns the
        /// live EntityCollection kept by the relationship manager, so adding or removing items
        /// changes the relationship itself.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Evaluation_User_Question_Value_Evaluation_User_Question_Value", "Evaluation_User_Question_Value")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<Evaluation_User_Question_Value> Evaluation_User_Question_Value {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Evaluation_User_Question_Value>("BSCModel.FK_Evaluation_User_Question_Value_Evaluation_User_Question_Value", "Evaluation_User_Question_Value");
            }
            set {
                // As with the reference setters, null is ignored and a non-null collection is
                // passed to InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Evaluation_User_Question_Value>("BSCModel.FK_Evaluation_User_Question_Value_Evaluation_User_Question_Value", "Evaluation_User_Question_Value", value);
                }
            }
        }
        /// <summary>
        /// Same relationship, FK_Evaluation_PKPIs_Evaluation, as
        /// Evaluation_PKPIs.Evaluation_Evaluator_Employee; because both ends share one relationship
        /// manager entry, adding an item here sets that item's reference to this entity, and
        /// setting the reference adds the item here.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Evaluation_PKPIs_Evaluation", "Evaluation_PKPIs")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<Evaluation_PKPIs> Evaluation_PKPIs {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Evaluation_PKPIs>("BSCModel.FK_Evaluation_PKPIs_Evaluation", "Evaluation_PKPIs");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Evaluation_PKPIs>("BSCModel.FK_Evaluation_PKPIs_Evaluation", "Evaluation_PKPIs", value);
                }
            }
        }
        /// <summary>
        /// Reference to the owning Evaluation_Period through
        /// FK_Evaluation_Evaluator_Employee_Evaluation, with role name "Evaluation_Period".
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Evaluation_Evaluator_Employee_Evaluation", "Evaluation_Period")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Evaluation_Period Evaluation_Period {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Evaluation_Period>("BSCModel.FK_Evaluation_Evaluator_Employee_Evaluation", "Evaluation_Period").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Evaluation_Period>("BSCModel.FK_Evaluation_Evaluator_Employee_Evaluation", "Evaluation_Period").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Evaluation_Period> Evaluation_PeriodReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Evaluation_Period>("BSCModel.FK_Evaluation_Evaluator_Employee_Evaluation", "Evaluation_Period");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Evaluation_Period>("BSCModel.FK_Evaluation_Evaluator_Employee_Evaluation", "Evaluation_Period", value);
                }
            }
        }
    }
    
    /// <summary>
    /// Entity with a key, an Evaluation_Period foreign key, a day count, a required text field, a
    /// sent flag and a send date, linked back to one Evaluation_Period; it has the same
    /// serialization attributes as the other entities.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Evaluation_Notifications")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Evaluation_Notifications : EntityObject {
        /// <summary>
        /// Create a new Evaluation_Notifications object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="evaluation_Period_FK">Initial value of the Evaluation_Period_FK property.</param>
        /// <param name="daysBefore">Initial value of the DaysBefore property.</param>
        /// <param name="startOrEnd">Initial value of the StartOrEnd property.</param>
        /// <param name="sent">Initial value of the Sent property.</param>
        /// <param name="dateToSend">Initial value of the DateToSend property.</param>
        public static Evaluation_Notifications CreateEvaluation_Notifications(int id, int evaluation_Period_FK, int daysBefore, string startOrEnd, bool sent, global::System.DateTime dateToSend) {
            // Unlike the other two factories, this one sets all six scalar properties, so no
            // scalar member of a new notification is left at a null or unassigned value by it.
            Evaluation_Notifications evaluation_Notifications = new Evaluation_Notifications();
            evaluation_Notifications.ID = id;
            evaluation_Notifications.Evaluation_Period_FK = evaluation_Period_FK;
            evaluation_Notifications.DaysBefore = daysBefore;
            // StartOrEnd is non-nullable, so passing null here makes the setter throw and no
            // object is returned.
            evaluation_Notifications.StartOrEnd = startOrEnd;
            evaluation_Notifications.Sent = sent;
            // DateToSend is a plain DateTime; anyone building the entity without the factory
            // leaves it at DateTime's default minimum value rather than null.
            evaluation_Notifications.DateToSend = dateToSend;
            return evaluation_Notifications;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Evaluation_Period_FK {
            get {
                return _Evaluation_Period_FK;
            }
            set {
                this.ReportPropertyChanging("Evaluation_Period_FK");
                this._Evaluation_Period_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Evaluation_Period_FK");
            }
        }
        private int _Evaluation_Period_FK;
        
        /// <summary>
        /// Stored as given with no range check, so zero and negative counts are accepted; nothing
        /// in this class derives DateToSend from DaysBefore, so changing one does not update the
        /// other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int DaysBefore {
            get {
                return _DaysBefore;
            }
            set {
                this.ReportPropertyChanging("DaysBefore");
                this._DaysBefore = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DaysBefore");
            }
        }
        private int _DaysBefore;
        
        /// <summary>
        /// Required text; the only check is for null, so an empty string or any other text is
        /// stored unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string StartOrEnd {
            get {
                return _StartOrEnd;
            }
            set {
                this.ReportPropertyChanging("StartOrEnd");
                // The second argument false makes SetValidValue throw a ConstraintException on
                // null instead of storing it.
                this._StartOrEnd = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("StartOrEnd");
            }
        }
        private string _StartOrEnd;
        
        /// <summary>
        /// Plain flag with no link to DateToSend; marking a notification sent is left to the
        /// caller.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Sent {
            get {
                return _Sent;
            }
            set {
                this.ReportPropertyChanging("Sent");
                this._Sent = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sent");
            }
        }
        private bool _Sent;
        
        /// <summary>
        /// Non-nullable in the model, so unlike the dates on Evaluation_Evaluator_Employee it can
        /// never hold null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DateToSend {
            get {
                return _DateToSend;
            }
            set {
                this.ReportPropertyChanging("DateToSend");
                this._DateToSend = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DateToSend");
            }
        }
        private global::System.DateTime _DateToSend;
        /// <summary>
        /// Reference to Evaluation_Period through FK_Evaluation_Notifications_Evaluation_Period, a
        /// different relationship from the one Evaluation_Evaluator_Employee uses, with the same
        /// role name "Evaluation_Period".
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Evaluation_Notifications_Evaluation_Period", "Evaluation_Period")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Evaluation_Period Evaluation_Period {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Evaluation_Period>("BSCModel.FK_Evaluation_Notifications_Evaluation_Period", "Evaluation_Period").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Evaluation_Period>("BSCModel.FK_Evaluation_Notifications_Evaluation_Period", "Evaluation_Period").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the period link; a null assignment is ignored, as in the other
        /// Reference setters.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Evaluation_Period> Evaluation_PeriodReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Evaluation_Period>("BSCModel.FK_Evaluation_Notifications_Evaluation_Period", "Evaluation_Period");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Evaluation_Period>("BSCModel.FK_Evaluation_Notifications_Evaluation_Period", "Evaluation_Period", value);
                }
            }
        }
    }
    
    /// <summary>
    /// Entity with a key, two integer foreign keys and a weight, plus optional score and two
    /// optional text fields, linked to one Evaluation_Evaluator_Employee and one Personal_KPI.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Evaluation_PKPIs")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Evaluation_PKPIs : EntityObject {
        /// <summary>
        /// Create a new Evaluation_PKPIs object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="eEE_FK">Initial value of the EEE_FK property.</param>
        /// <param name="pKPI_FK">Initial value of the PKPI_FK property.</param>
        /// <param name="weight">Initial value of the Weight property.</param>
        public static Evaluation_PKPIs CreateEvaluation_PKPIs(int id, int eEE_FK, int pKPI_FK, int weight) {
            // Sets only the four non-nullable members; Score, VerbalEvaluation and Note stay null
            // until assigned.
            Evaluation_PKPIs evaluation_PKPIs = new Evaluation_PKPIs();
            evaluation_PKPIs.ID = id;
            evaluation_PKPIs.EEE_FK = eEE_FK;
            evaluation_PKPIs.PKPI_FK = pKPI_FK;
            evaluation_PKPIs.Weight = weight;
            return evaluation_PKPIs;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int EEE_FK {
            get {
                return _EEE_FK;
            }
            set {
                this.ReportPropertyChanging("EEE_FK");
                this._EEE_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EEE_FK");
            }
        }
        private int _EEE_FK;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PKPI_FK {
            get {
                return _PKPI_FK;
            }
            set {
                this.ReportPropertyChanging("PKPI_FK");
                this._PKPI_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PKPI_FK");
            }
        }
        private int _PKPI_FK;
        
        /// <summary>
        /// Stored as given with no range check; nothing in this class combines Weight with Score.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Weight {
            get {
                return _Weight;
            }
            set {
                this.ReportPropertyChanging("Weight");
                this._Weight = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Weight");
            }
        }
        private int _Weight;
        
        /// <summary>
        /// Nullable, so an unscored item holds null, which stays distinct from a score of 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> Score {
            get {
                return _Score;
            }
            set {
                this.ReportPropertyChanging("Score");
                this._Score = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Score");
            }
        }
        private global::System.Nullable<int> _Score;
        
        /// <summary>
        /// Optional text; SetValidValue with true accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VerbalEvaluation {
            get {
                return _VerbalEvaluation;
            }
            set {
                this.ReportPropertyChanging("VerbalEvaluation");
                this._VerbalEvaluation = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VerbalEvaluation");
            }
        }
        private string _VerbalEvaluation;
        
        /// <summary>
        /// Optional text handled the same way as VerbalEvaluation.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Note {
            get {
                return _Note;
            }
            set {
                this.ReportPropertyChanging("Note");
                this._Note = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Note");
            }
        }
        private string _Note;
        /// <summary>
        /// The reference end of FK_Evaluation_PKPIs_Evaluation, whose collection end is
        /// Evaluation_Evaluator_Employee.Evaluation_PKPIs; setting it here also updates that
        /// collection through the shared relationship manager.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Evaluation_PKPIs_Evaluation", "Evaluation_Evaluator_Employee")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Evaluation_Evaluator_Employee Evaluation_Evaluator_Employee {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Evaluation_Evaluator_Employee>("BSCModel.FK_Evaluation_PKPIs_Evaluation", "Evaluation_Evaluator_Employee").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Evaluation_Evaluator_Employee>("BSCModel.FK_Evaluation_PKPIs_Evaluation", "Evaluation_Evaluator_Employee").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the same relationship; Browsable(false) and the null check behave
        /// as in the other Reference properties.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Evaluation_Evaluator_Employee> Evaluation_Evaluator_EmployeeReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Evaluation_Evaluator_Employee>("BSCModel.FK_Evaluation_PKPIs_Evaluation", "Evaluation_Evaluator_Employee");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Evaluation_Evaluator_Employee>("BSCModel.FK_Evaluation_PKPIs_Evaluation", "Evaluation_Evaluator_Employee", value);
                }
            }
        }
        /// <summary>
        /// Reference to a Personal_KPI through FK_Evaluation_PKPIs_Personal_KPI, kept out of XML
        /// and SOAP serialization but included in data-contract output.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Evaluation_PKPIs_Personal_KPI", "Personal_KPI")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Personal_KPI Personal_KPI {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Personal_KPI>("BSCModel.FK_Evaluation_PKPIs_Personal_KPI", "Personal_KPI").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Personal_KPI>("BSCModel.FK_Evaluation_PKPIs_Personal_KPI", "Personal_KPI").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference for the Personal_KPI link; assigning null leaves the current
        /// reference in place.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Personal_KPI> Personal_KPIReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Personal_KPI>("BSCModel.FK_Evaluation_PKPIs_Personal_KPI", "Personal_KPI");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Personal_KPI>("BSCModel.FK_Evaluation_PKPIs_Personal_KPI", "Personal_KPI", value);
                }
            }
        }
    }
}
