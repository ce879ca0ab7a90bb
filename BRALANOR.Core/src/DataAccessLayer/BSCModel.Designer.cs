#pragma warning disable 1591

namespace BRALANOR.Core.DataAccessLayer
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Evaluation_Question")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Evaluation_Question : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Evaluation_Question object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="evaluation_Category_FK">Initial value of the Evaluation_Category_FK property.</param>
        /// <param name="question">Initial value of the Question property.</param>
        public static Evaluation_Question CreateEvaluation_Question(int id, int evaluation_Category_FK, string question)
        {
            Evaluation_Question evaluation_Question = new Evaluation_Question();
            evaluation_Question.ID = id;
            evaluation_Question.Evaluation_Category_FK = evaluation_Category_FK;
            evaluation_Question.Question = question;
            return evaluation_Question;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Evaluation_Category_FK
        {
            get
            {
                return this._Evaluation_Category_FK;
            }
            set
            {
                this.ReportPropertyChanging("Evaluation_Category_FK");
                this._Evaluation_Category_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Evaluation_Category_FK");
            }
        }
        private int _Evaluation_Category_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Question
        {
            get
            {
                return this._Question;
            }
            set
            {
                this.ReportPropertyChanging("Question");
                this._Question = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Question");
            }
        }
        private string _Question;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Evaluation_Question_Evaluation_Category", "Evaluation_Category")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::BRALANOR.Core.DataAccessLayer.Evaluation_Category Evaluation_Category
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BRALANOR.Core.DataAccessLayer.Evaluation_Category>("BSCModel.FK_Evaluation_Question_Evaluation_Category", "Evaluation_Category").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BRALANOR.Core.DataAccessLayer.Evaluation_Category>("BSCModel.FK_Evaluation_Question_Evaluation_Category", "Evaluation_Category").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::BRALANOR.Core.DataAccessLayer.Evaluation_Category> Evaluation_CategoryReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BRALANOR.Core.DataAccessLayer.Evaluation_Category>("BSCModel.FK_Evaluation_Question_Evaluation_Category", "Evaluation_Category");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::BRALANOR.Core.DataAccessLayer.Evaluation_Category>("BSCModel.FK_Evaluation_Question_Evaluation_Category", "Evaluation_Category", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Evaluation_User_Question_Value_Evaluation_Question", "Evaluation_User_Question_Value")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::BRALANOR.Core.DataAccessLayer.Evaluation_User_Question_Value> Evaluation_User_Question_Value
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::BRALANOR.Core.DataAccessLayer.Evaluation_User_Question_Value>("BSCModel.FK_Evaluation_User_Question_Value_Evaluation_Question", "Evaluation_User_Question_Value");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::BRALANOR.Core.DataAccessLayer.Evaluation_User_Question_Value>("BSCModel.FK_Evaluation_User_Question_Value_Evaluation_Question", "Evaluation_User_Question_Value", value);
                }
            }
        }
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Evaluation_User")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Evaluation_User : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Evaluation_User object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="evaluation_FK">Initial value of the Evaluation_FK property.</param>
        /// <param name="user_FK">Initial value of the User_FK property.</param>
        /// <param name="filled">Initial value of the Filled property.</param>
        public static Evaluation_User CreateEvaluation_User(int id, int evaluation_FK, int user_FK, bool filled)
        {
            Evaluation_User evaluation_User = new Evaluation_User();
            evaluation_User.ID = id;
            evaluation_User.Evaluation_FK = evaluation_FK;
            evaluation_User.User_FK = user_FK;
            evaluation_User.Filled = filled;
            return evaluation_User;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Evaluation_FK
        {
            get
            {
                return this._Evaluation_FK;
            }
            set
            {
                this.ReportPropertyChanging("Evaluation_FK");
                this._Evaluation_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Evaluation_FK");
            }
        }
        private int _Evaluation_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int User_FK
        {
            get
            {
                return this._User_FK;
            }
            set
            {
                this.ReportPropertyChanging("User_FK");
                this._User_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("User_FK");
            }
        }
        private int _User_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Filled
        {
            get
            {
                return this._Filled;
            }
            set
            {
                this.ReportPropertyChanging("Filled");
                this._Filled = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Filled");
            }
        }
        private bool _Filled;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateFilled
        {
            get
            {
                return this._DateFilled;
            }
            set
            {
                this.ReportPropertyChanging("DateFilled");
                this._DateFilled = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DateFilled");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateFilled;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Evaluation_User_Evaluation", "Evaluation")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::BRALANOR.Core.DataAccessLayer.Evaluation_Period Evaluation
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BRALANOR.Core.DataAccessLayer.Evaluation_Period>("BSCModel.FK_Evaluation_User_Evaluation", "Evaluation").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BRALANOR.Core.DataAccessLayer.Evaluation_Period>("BSCModel.FK_Evaluation_User_Evaluation", "Evaluation").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::BRALANOR.Core.DataAccessLayer.Evaluation_Period> EvaluationReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BRALANOR.Core.DataAccessLayer.Evaluation_Period>("BSCModel.FK_Evaluation_User_Evaluation", "Evaluation");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::BRALANOR.Core.DataAccessLayer.Evaluation_Period>("BSCModel.FK_Evaluation_User_Evaluation", "Evaluation", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Evaluation_User_User", "User")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::BRALANOR.Core.DataAccessLayer.User User
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BRALANOR.Core.DataAccessLayer.User>("BSCModel.FK_Evaluation_User_User", "User").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BRALANOR.Core.DataAccessLayer.User>("BSCModel.FK_Evaluation_User_User", "User").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::BRALANOR.Core.DataAccessLayer.User> UserReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BRALANOR.Core.DataAccessLayer.User>("BSCModel.FK_Evaluation_User_User", "User");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::BRALANOR.Core.DataAccessLayer.User>("BSCModel.FK_Evaluation_User_User", "User", value);
                }
            }
        }
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Personal_KPI_KPI")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Personal_KPI_KPI : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Personal_KPI_KPI object.
        /// </summary>
        /// <param name="personal_KPI_KPI_ID">Initial value of the Personal_KPI_KPI_ID property.</param>
        /// <param name="personal_KPI_FK">Initial value of the Personal_KPI_FK property.</param>
        /// <param name="kPI_FK">Initial value of the KPI_FK property.</param>
        public static Personal_KPI_KPI CreatePersonal_KPI_KPI(int personal_KPI_KPI_ID, int personal_KPI_FK, int kPI_FK)
        {
            Personal_KPI_KPI personal_KPI_KPI = new Personal_KPI_KPI();
            personal_KPI_KPI.Personal_KPI_KPI_ID = personal_KPI_KPI_ID;
            personal_KPI_KPI.Personal_KPI_FK = personal_KPI_FK;
            personal_KPI_KPI.KPI_FK = kPI_FK;
            return personal_KPI_KPI;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Personal_KPI_KPI_ID
        {
            get
            {
                return this._Personal_KPI_KPI_ID;
            }
            set
            {
                if (this._Personal_KPI_KPI_ID != value)
                {
                    this.ReportPropertyChanging("Personal_KPI_KPI_ID");
                    this._Personal_KPI_KPI_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Personal_KPI_KPI_ID");
                }
            }
        }
        private int _Personal_KPI_KPI_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Personal_KPI_FK
        {
            get
            {
                return this._Personal_KPI_FK;
            }
            set
            {
                this.ReportPropertyChanging("Personal_KPI_FK");
                this._Personal_KPI_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Personal_KPI_FK");
            }
        }
        private int _Personal_KPI_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int KPI_FK
        {
            get
            {
                return this._KPI_FK;
            }
            set
            {
                this.ReportPropertyChanging("KPI_FK");
                this._KPI_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KPI_FK");
            }
        }
        private int _KPI_FK;
    }
}

#pragma warning restore 1591
