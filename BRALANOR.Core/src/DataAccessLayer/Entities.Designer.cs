using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BRALANOR.Core.DataAccessLayer
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Survey_Results_Report")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Survey_Results_Report : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Survey_Results_Report object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="survey_Form_FK">Initial value of the Survey_Form_FK property.</param>
        /// <param name="survey_Question_FK">Initial value of the Survey_Question_FK property.</param>
        /// <param name="survey_Answer_FK">Initial value of the Survey_Answer_FK property.</param>
        /// <param name="number">Initial value of the Number property.</param>
        public static Survey_Results_Report CreateSurvey_Results_Report(global::System.Int32 id, global::System.Int32 survey_Form_FK, global::System.Int32 survey_Question_FK, global::System.Int32 survey_Answer_FK, global::System.Int32 number)
        {
            return new Survey_Results_Report
            {
                ID = id,
                Survey_Form_FK = survey_Form_FK,
                Survey_Question_FK = survey_Question_FK,
                Survey_Answer_FK = survey_Answer_FK,
                Number = number
            };
        }

        #endregion

        #region Primitive Properties
    
        private global::System.Int32 _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
    
        private global::System.Int32 _Survey_Form_FK;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Survey_Form_FK
        {
            get
            {
                return _Survey_Form_FK;
            }
            set
            {
                ReportPropertyChanging("Survey_Form_FK");
                _Survey_Form_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Survey_Form_FK");
            }
        }
    
        private global::System.Int32 _Survey_Question_FK;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Survey_Question_FK
        {
            get
            {
                return _Survey_Question_FK;
            }
            set
            {
                ReportPropertyChanging("Survey_Question_FK");
                _Survey_Question_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Survey_Question_FK");
            }
        }
    
        private global::System.Int32 _Survey_Answer_FK;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Survey_Answer_FK
        {
            get
            {
                return _Survey_Answer_FK;
            }
            set
            {
                ReportPropertyChanging("Survey_Answer_FK");
                _Survey_Answer_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Survey_Answer_FK");
            }
        }
    
        private global::System.Int32 _Number;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Number
        {
            get
            {
                return _Number;
            }
            set
            {
                ReportPropertyChanging("Number");
                _Number = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Number");
            }
        }

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Survey_Results_Report_Survey_Answer", "Survey_Answer")]
        public Survey_Answer Survey_Answer
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Answer>("BSCModel.FK_Survey_Results_Report_Survey_Answer", "Survey_Answer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Answer>("BSCModel.FK_Survey_Results_Report_Survey_Answer", "Survey_Answer").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Survey_Answer> Survey_AnswerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Answer>("BSCModel.FK_Survey_Results_Report_Survey_Answer", "Survey_Answer");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Survey_Answer>("BSCModel.FK_Survey_Results_Report_Survey_Answer", "Survey_Answer", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Survey_Results_Report_Survey_Form", "Survey_Form")]
        public Survey_Form Survey_Form
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Form>("BSCModel.FK_Survey_Results_Report_Survey_Form", "Survey_Form").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Form>("BSCModel.FK_Survey_Results_Report_Survey_Form", "Survey_Form").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Survey_Form> Survey_FormReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Form>("BSCModel.FK_Survey_Results_Report_Survey_Form", "Survey_Form");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Survey_Form>("BSCModel.FK_Survey_Results_Report_Survey_Form", "Survey_Form", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Survey_Results_Report_Survey_Question", "Survey_Question")]
        public Survey_Question Survey_Question
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Question>("BSCModel.FK_Survey_Results_Report_Survey_Question", "Survey_Question").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Question>("BSCModel.FK_Survey_Results_Report_Survey_Question", "Survey_Question").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Survey_Question> Survey_QuestionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Question>("BSCModel.FK_Survey_Results_Report_Survey_Question", "Survey_Question");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Survey_Question>("BSCModel.FK_Survey_Results_Report_Survey_Question", "Survey_Question", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Survey_User")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Survey_User : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Survey_User object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="survey_Form_FK">Initial value of the Survey_Form_FK property.</param>
        /// <param name="user_FK">Initial value of the User_FK property.</param>
        /// <param name="filled">Initial value of the Filled property.</param>
        public static Survey_User CreateSurvey_User(global::System.Int32 id, global::System.Int32 survey_Form_FK, global::System.Int32 user_FK, global::System.Boolean filled)
        {
            return new Survey_User
            {
                ID = id,
                Survey_Form_FK = survey_Form_FK,
                User_FK = user_FK,
                Filled = filled
            };
        }

        #endregion

        #region Primitive Properties
    
        private global::System.Int32 _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
    
        private global::System.Int32 _Survey_Form_FK;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Survey_Form_FK
        {
            get
            {
                return _Survey_Form_FK;
            }
            set
            {
                ReportPropertyChanging("Survey_Form_FK");
                _Survey_Form_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Survey_Form_FK");
            }
        }
    
        private global::System.Int32 _User_FK;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 User_FK
        {
            get
            {
                return _User_FK;
            }
            set
            {
                ReportPropertyChanging("User_FK");
                _User_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("User_FK");
            }
        }
    
        private global::System.Nullable<global::System.DateTime> _DateFilled;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateFilled
        {
            get
            {
                return _DateFilled;
            }
            set
            {
                ReportPropertyChanging("DateFilled");
                _DateFilled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateFilled");
            }
        }
    
        private global::System.Boolean _Filled;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Filled
        {
            get
            {
                return _Filled;
            }
            set
            {
                ReportPropertyChanging("Filled");
                _Filled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Filled");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Survey_User_Survey_Form", "Survey_Form")]
        public Survey_Form Survey_Form
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Form>("BSCModel.FK_Survey_User_Survey_Form", "Survey_Form").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Form>("BSCModel.FK_Survey_User_Survey_Form", "Survey_Form").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Survey_Form> Survey_FormReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Form>("BSCModel.FK_Survey_User_Survey_Form", "Survey_Form");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Survey_Form>("BSCModel.FK_Survey_User_Survey_Form", "Survey_Form", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Survey_User_User", "User")]
        public User User
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("BSCModel.FK_Survey_User_User", "User").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("BSCModel.FK_Survey_User_User", "User").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> UserReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("BSCModel.FK_Survey_User_User", "User");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("BSCModel.FK_Survey_User_User", "User", value);
                }
            }
        }

        #endregion
    
    }

    #endregion

}
