using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("BSCModel", "FK_Business_Solution_Strategic_Target", "Strategic_Target", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Strategic_Target), "Business_Solution", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Business_Solution), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_KPI_Business_Solution", "Business_Solution", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(BRALANOR.Core.DataAccessLayer.Business_Solution), "KPI", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.KPI), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Critical_Success_Factors_Critical_Success_Factors", "Strategic_Target", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Strategic_Target), "Critical_Success_Factor", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Critical_Success_Factor), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Enumaration_Enumeration_Type", "Enumeration_Type", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Enumeration_Type), "Enumaration", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Enumaration), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Evaluation_Category_Evaluation", "Evaluation_Period", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_Period), "Evaluation_Category", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_Category), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Evaluation_User_Evaluation", "Evaluation", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_Period), "Evaluation_User", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_User), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Evaluation_User_User", "User", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.User), "Evaluation_User", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_User), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Evaluation_Question_Evaluation_Category", "Evaluation_Category", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_Category), "Evaluation_Question", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_Question), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Evaluation_User_Question_Value_Evaluation_Question", "Evaluation_Question", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_Question), "Evaluation_User_Question_Value", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_User_Question_Value), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Evaluation_User_Question_Value_Evaluation_User_Question_Value", "Evaluation_Evaluator_Employee", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_Evaluator_Employee), "Evaluation_User_Question_Value", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_User_Question_Value), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Evaluation_PKPIs_Evaluation", "Evaluation_Evaluator_Employee", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_Evaluator_Employee), "Evaluation_PKPIs", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_PKPIs), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Evaluation_PKPIs_Personal_KPI", "Personal_KPI", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Personal_KPI), "Evaluation_PKPIs", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_PKPIs), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Evaluation_Evaluator_Employee_User", "User", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.User), "Evaluation_Evaluator_Employee", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_Evaluator_Employee), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Evaluation_Evaluator_Employee_User1", "User", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.User), "Evaluation_Evaluator_Employee", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_Evaluator_Employee), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Evaluation_Evaluator_Employee_Evaluation", "Evaluation_Period", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_Period), "Evaluation_Evaluator_Employee", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_Evaluator_Employee), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Evaluation_Notifications_Evaluation_Period", "Evaluation_Period", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_Period), "Evaluation_Notifications", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Evaluation_Notifications), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_KPI_Progress_KPI", "KPI", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.KPI), "KPI_Progress", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.KPI_Progress), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_KPI_Perspective", "Perspective", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Perspective), "KPI", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.KPI), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Personal_KPI_KPI", "KPI", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(BRALANOR.Core.DataAccessLayer.KPI), "Personal_KPI", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Personal_KPI), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_SBU_KPI_KPI", "KPI", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.KPI), "SBU_KPI", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.SBU_KPI), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_SBU_User_SBU", "SBU", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.SBU), "SBU_User", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.SBU_User), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_SBU_User_SBU_User", "SBU_User", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.SBU_User), "SBU_User1", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(BRALANOR.Core.DataAccessLayer.SBU_User), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Survey_Results_Report_Survey_Answer", "Survey_Answer", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Survey_Answer), "Survey_Results_Report", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Survey_Results_Report), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Survey_Results_Report_Survey_Form", "Survey_Form", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Survey_Form), "Survey_Results_Report", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Survey_Results_Report), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Survey_Results_Report_Survey_Question", "Survey_Question", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Survey_Question), "Survey_Results_Report", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Survey_Results_Report), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Survey_User_Survey_Form", "Survey_Form", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Survey_Form), "Survey_User", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Survey_User), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Survey_User_User", "User", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.User), "Survey_User", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Survey_User), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_User_Role", "Role", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Role), "User", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.User), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_User_SBU", "SBU", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(BRALANOR.Core.DataAccessLayer.SBU), "User", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.User), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_User_User", "User", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(BRALANOR.Core.DataAccessLayer.User), "User1", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.User), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Personal_KPI_User", "User", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.User), "Personal_KPI", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Personal_KPI), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Survey_Question_Survey_Form", "Survey_Form", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Survey_Form), "Survey_Question", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Survey_Question), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Survey_Answer_Survey_Question", "Survey_Question", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Survey_Question), "Survey_Answer", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Survey_Answer), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Survey_Results_Survey_Answer", "Survey_Answer", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Survey_Answer), "Survey_Results", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Survey_Results), true)]
[assembly: EdmRelationshipAttribute("BSCModel", "FK_Strategy_Node_Strategic_Target", "Strategic_Target", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRALANOR.Core.DataAccessLayer.Strategic_Target), "Strategy_Node", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRALANOR.Core.DataAccessLayer.Strategy_Node), true)]

#endregion

namespace BRALANOR.Core.DataAccessLayer
{
    #region Contexts

    public partial class BSCEntities : ObjectContext
    {
        #region Constructors

        /// <summary>
        /// Initializes a new BSCEntities object using the connection string found in the 'BSCEntities' section of the application configuration file.
        /// </summary>
        public BSCEntities() : base("name=BSCEntities", "BSCEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties


        public ObjectSet<Business_Solution> Business_Solution
        {
            get
            {
                if ((_Business_Solution == null))
                {
                    _Business_Solution = base.CreateObjectSet<Business_Solution>("Business_Solution");
                }
                return _Business_Solution;
            }
        }
        private ObjectSet<Business_Solution> _Business_Solution;

        public ObjectSet<Critical_Success_Factor> Critical_Success_Factors
        {
            get
            {
                if ((_Critical_Success_Factors == null))
                {
                    _Critical_Success_Factors = base.CreateObjectSet<Critical_Success_Factor>("Critical_Success_Factors");
                }
                return _Critical_Success_Factors;
            }
        }
        private ObjectSet<Critical_Success_Factor> _Critical_Success_Factors;

        public ObjectSet<EmployeeTraining> EmployeeTrainings
        {
            get
            {
                if ((_EmployeeTrainings == null))
                {
                    _EmployeeTrainings = base.CreateObjectSet<EmployeeTraining>("EmployeeTrainings");
                }
                return _EmployeeTrainings;
            }
        }
        private ObjectSet<EmployeeTraining> _EmployeeTrainings;

        public ObjectSet<Enumaration> Enumarations
        {
            get
            {
                if ((_Enumarations == null))
                {
                    _Enumarations = base.CreateObjectSet<Enumaration>("Enumarations");
                }
                return _Enumarations;
            }
        }
        private ObjectSet<Enumaration> _Enumarations;

        public ObjectSet<Enumeration_Type> Enumeration_Type
        {
            get
            {
                if ((_Enumeration_Type == null))
                {
                    _Enumeration_Type = base.CreateObjectSet<Enumeration_Type>("Enumeration_Type");
                }
                return _Enumeration_Type;
            }
        }
        private ObjectSet<Enumeration_Type> _Enumeration_Type;

        public ObjectSet<Evaluation_Category> Evaluation_Category
        {
            get
            {
                if ((_Evaluation_Category == null))
                {
                    _Evaluation_Category = base.CreateObjectSet<Evaluation_Category>("Evaluation_Category");
                }
                return _Evaluation_Category;
            }
        }
        private ObjectSet<Evaluation_Category> _Evaluation_Category;

        public ObjectSet<Evaluation_Evaluator_Employee> Evaluation_Evaluator_Employee
        {
            get
            {
                if ((_Evaluation_Evaluator_Employee == null))
                {
                    _Evaluation_Evaluator_Employee = base.CreateObjectSet<Evaluation_Evaluator_Employee>("Evaluation_Evaluator_Employee");
                }
                return _Evaluation_Evaluator_Employee;
            }
        }
        private ObjectSet<Evaluation_Evaluator_Employee> _Evaluation_Evaluator_Employee;

        public ObjectSet<Evaluation_Notifications> Evaluation_Notifications
        {
            get
            {
                if ((_Evaluation_Notifications == null))
                {
                    _Evaluation_Notifications = base.CreateObjectSet<Evaluation_Notifications>("Evaluation_Notifications");
                }
                return _Evaluation_Notifications;
            }
        }
        private ObjectSet<Evaluation_Notifications> _Evaluation_Notifications;

        public ObjectSet<Evaluation_PKPIs> Evaluation_PKPIs
        {
            get
            {
                if ((_Evaluation_PKPIs == null))
                {
                    _Evaluation_PKPIs = base.CreateObjectSet<Evaluation_PKPIs>("Evaluation_PKPIs");
                }
                return _Evaluation_PKPIs;
            }
        }
        private ObjectSet<Evaluation_PKPIs> _Evaluation_PKPIs;

        public ObjectSet<Evaluation_Period> Evaluation_Period
        {
            get
            {
                if ((_Evaluation_Period == null))
                {
                    _Evaluation_Period = base.CreateObjectSet<Evaluation_Period>("Evaluation_Period");
                }
                return _Evaluation_Period;
            }
        }
        private ObjectSet<Evaluation_Period> _Evaluation_Period;

        public ObjectSet<Evaluation_Question> Evaluation_Question
        {
            get
            {
                if ((_Evaluation_Question == null))
                {
                    _Evaluation_Question = base.CreateObjectSet<Evaluation_Question>("Evaluation_Question");
                }
                return _Evaluation_Question;
            }
        }
        private ObjectSet<Evaluation_Question> _Evaluation_Question;

        public ObjectSet<Evaluation_User> Evaluation_User
        {
            get
            {
                if ((_Evaluation_User == null))
                {
                    _Evaluation_User = base.CreateObjectSet<Evaluation_User>("Evaluation_User");
                }
                return _Evaluation_User;
            }
        }
        private ObjectSet<Evaluation_User> _Evaluation_User;

        public ObjectSet<Evaluation_User_Question_Value> Evaluation_User_Question_Value
        {
            get
            {
                if ((_Evaluation_User_Question_Value == null))
                {
                    _Evaluation_User_Question_Value = base.CreateObjectSet<Evaluation_User_Question_Value>("Evaluation_User_Question_Value");
                }
                return _Evaluation_User_Question_Value;
            }
        }
        private ObjectSet<Evaluation_User_Question_Value> _Evaluation_User_Question_Value;

        public ObjectSet<KPI_Progress> KPI_Progress
        {
            get
            {
                if ((_KPI_Progress == null))
                {
                    _KPI_Progress = base.CreateObjectSet<KPI_Progress>("KPI_Progress");
                }
                return _KPI_Progress;
            }
        }
        private ObjectSet<KPI_Progress> _KPI_Progress;

        public ObjectSet<KPI> KPIs
        {
            get
            {
                if ((_KPIs == null))
                {
                    _KPIs = base.CreateObjectSet<KPI>("KPIs");
                }
                return _KPIs;
            }
        }
        private ObjectSet<KPI> _KPIs;

        public ObjectSet<Personal_KPI> Personal_KPI
        {
            get
            {
                if ((_Personal_KPI == null))
                {
                    _Personal_KPI = base.CreateObjectSet<Personal_KPI>("Personal_KPI");
                }
                return _Personal_KPI;
            }
        }
        private ObjectSet<Personal_KPI> _Personal_KPI;

        public ObjectSet<Personal_KPI_KPI> Personal_KPI_KPI
        {
            get
            {
                if ((_Personal_KPI_KPI == null))
                {
                    _Personal_KPI_KPI = base.CreateObjectSet<Personal_KPI_KPI>("Personal_KPI_KPI");
                }
                return _Personal_KPI_KPI;
            }
        }
        private ObjectSet<Personal_KPI_KPI> _Personal_KPI_KPI;

        public ObjectSet<Perspective> Perspectives
        {
            get
            {
                if ((_Perspectives == null))
                {
                    _Perspectives = base.CreateObjectSet<Perspective>("Perspectives");
                }
                return _Perspectives;
            }
        }
        private ObjectSet<Perspective> _Perspectives;

        public ObjectSet<Role> Roles
        {
            get
            {
                if ((_Roles == null))
                {
                    _Roles = base.CreateObjectSet<Role>("Roles");
                }
                return _Roles;
            }
        }
        private ObjectSet<Role> _Roles;

        public ObjectSet<SBU_KPI> SBU_KPI
        {
            get
            {
                if ((_SBU_KPI == null))
                {
                    _SBU_KPI = base.CreateObjectSet<SBU_KPI>("SBU_KPI");
                }
                return _SBU_KPI;
            }
        }
        private ObjectSet<SBU_KPI> _SBU_KPI;

        public ObjectSet<SBU_User> SBU_User
        {
            get
            {
                if ((_SBU_User == null))
                {
                    _SBU_User = base.CreateObjectSet<SBU_User>("SBU_User");
                }
                return _SBU_User;
            }
        }
        private ObjectSet<SBU_User> _SBU_User;

        public ObjectSet<SBU> SBUs
        {
            get
            {
                if ((_SBUs == null))
                {
                    _SBUs = base.CreateObjectSet<SBU>("SBUs");
                }
                return _SBUs;
            }
        }
        private ObjectSet<SBU> _SBUs;

        public ObjectSet<Setting> Settings
        {
            get
            {
                if ((_Settings == null))
                {
                    _Settings = base.CreateObjectSet<Setting>("Settings");
                }
                return _Settings;
            }
        }
        private ObjectSet<Setting> _Settings;

        public ObjectSet<Strategic_Target> Strategic_Target
        {
            get
            {
                if ((_Strategic_Target == null))
                {
                    _Strategic_Target = base.CreateObjectSet<Strategic_Target>("Strategic_Target");
                }
                return _Strategic_Target;
            }
        }
        private ObjectSet<Strategic_Target> _Strategic_Target;

        public ObjectSet<Strategy_Node> Strategy_Node
        {
            get
            {
                if ((_Strategy_Node == null))
                {
                    _Strategy_Node = base.CreateObjectSet<Strategy_Node>("Strategy_Node");
                }
                return _Strategy_Node;
            }
        }
        private ObjectSet<Strategy_Node> _Strategy_Node;

        public ObjectSet<Survey_Answer> Survey_Answer
        {
            get
            {
                if ((_Survey_Answer == null))
                {
                    _Survey_Answer = base.CreateObjectSet<Survey_Answer>("Survey_Answer");
                }
                return _Survey_Answer;
            }
        }
        private ObjectSet<Survey_Answer> _Survey_Answer;

        public ObjectSet<Survey_Form> Survey_Form
        {
            get
            {
                if ((_Survey_Form == null))
                {
                    _Survey_Form = base.CreateObjectSet<Survey_Form>("Survey_Form");
                }
                return _Survey_Form;
            }
        }
        private ObjectSet<Survey_Form> _Survey_Form;

        public ObjectSet<Survey_Question> Survey_Question
        {
            get
            {
                if ((_Survey_Question == null))
                {
                    _Survey_Question = base.CreateObjectSet<Survey_Question>("Survey_Question");
                }
                return _Survey_Question;
            }
        }
        private ObjectSet<Survey_Question> _Survey_Question;

        public ObjectSet<Survey_Results> Survey_Results
        {
            get
            {
                if ((_Survey_Results == null))
                {
                    _Survey_Results = base.CreateObjectSet<Survey_Results>("Survey_Results");
                }
                return _Survey_Results;
            }
        }
        private ObjectSet<Survey_Results> _Survey_Results;

        public ObjectSet<Survey_Results_Report> Survey_Results_Report
        {
            get
            {
                if ((_Survey_Results_Report == null))
                {
                    _Survey_Results_Report = base.CreateObjectSet<Survey_Results_Report>("Survey_Results_Report");
                }
                return _Survey_Results_Report;
            }
        }
        private ObjectSet<Survey_Results_Report> _Survey_Results_Report;

        public ObjectSet<Survey_User> Survey_User
        {
            get
            {
                if ((_Survey_User == null))
                {
                    _Survey_User = base.CreateObjectSet<Survey_User>("Survey_User");
                }
                return _Survey_User;
            }
        }
        private ObjectSet<Survey_User> _Survey_User;

        public ObjectSet<Task> Tasks
        {
            get
            {
                if ((_Tasks == null))
                {
                    _Tasks = base.CreateObjectSet<Task>("Tasks");
                }
                return _Tasks;
            }
        }
        private ObjectSet<Task> _Tasks;

        public ObjectSet<Training> Trainings
        {
            get
            {
                if ((_Trainings == null))
                {
                    _Trainings = base.CreateObjectSet<Training>("Trainings");
                }
                return _Trainings;
            }
        }
        private ObjectSet<Training> _Trainings;

        public ObjectSet<User_Settings> User_Settings
        {
            get
            {
                if ((_User_Settings == null))
                {
                    _User_Settings = base.CreateObjectSet<User_Settings>("User_Settings");
                }
                return _User_Settings;
            }
        }
        private ObjectSet<User_Settings> _User_Settings;

        public ObjectSet<User> Users
        {
            get
            {
                if ((_Users == null))
                {
                    _Users = base.CreateObjectSet<User>("Users");
                }
                return _Users;
            }
        }
        private ObjectSet<User> _Users;

        #endregion

        #region AddTo Methods


        /// <summary>
        /// Deprecated Method for adding a new object to the Business_Solution EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBusiness_Solution(Business_Solution business_Solution)
        {
            base.AddObject("Business_Solution", business_Solution);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Enumarations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnumarations(Enumaration enumaration)
        {
            base.AddObject("Enumarations", enumaration);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Evaluation_Category EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEvaluation_Category(Evaluation_Category evaluation_Category)
        {
            base.AddObject("Evaluation_Category", evaluation_Category);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Evaluation_Evaluator_Employee EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEvaluation_Evaluator_Employee(Evaluation_Evaluator_Employee evaluation_Evaluator_Employee)
        {
            base.AddObject("Evaluation_Evaluator_Employee", evaluation_Evaluator_Employee);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Evaluation_Notifications EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEvaluation_Notifications(Evaluation_Notifications evaluation_Notifications)
        {
            base.AddObject("Evaluation_Notifications", evaluation_Notifications);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Evaluation_Period EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEvaluation_Period(Evaluation_Period evaluation_Period)
        {
            base.AddObject("Evaluation_Period", evaluation_Period);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Evaluation_Question EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEvaluation_Question(Evaluation_Question evaluation_Question)
        {
            base.AddObject("Evaluation_Question", evaluation_Question);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Evaluation_User EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEvaluation_User(Evaluation_User evaluation_User)
        {
            base.AddObject("Evaluation_User", evaluation_User);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the KPIs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToKPIs(KPI kPI)
        {
            base.AddObject("KPIs", kPI);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Personal_KPI EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPersonal_KPI(Personal_KPI personal_KPI)
        {
            base.AddObject("Personal_KPI", personal_KPI);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SBUs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSBUs(SBU sBU)
        {
            base.AddObject("SBUs", sBU);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Strategic_Target EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStrategic_Target(Strategic_Target strategic_Target)
        {
            base.AddObject("Strategic_Target", strategic_Target);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Survey_Answer EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSurvey_Answer(Survey_Answer survey_Answer)
        {
            base.AddObject("Survey_Answer", survey_Answer);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Survey_Question EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSurvey_Question(Survey_Question survey_Question)
        {
            base.AddObject("Survey_Question", survey_Question);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Survey_Results EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSurvey_Results(Survey_Results survey_Results)
        {
            base.AddObject("Survey_Results", survey_Results);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Survey_User EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSurvey_User(Survey_User survey_User)
        {
            base.AddObject("Survey_User", survey_User);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Users EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUsers(User user)
        {
            base.AddObject("Users", user);
        }

        #endregion

        #region Function Imports

        public int InsertDemoData()
        {
            return base.ExecuteFunction("InsertDemoData");
        }

        public int DeleteDemoData(Nullable<global::System.Int32> userId)
        {
            ObjectParameter userIdParameter;
            if (userId.HasValue)
            {
                userIdParameter = new ObjectParameter("userId", userId);
            }
            else
            {
                userIdParameter = new ObjectParameter("userId", typeof(global::System.Int32));
            }
            return base.ExecuteFunction("DeleteDemoData", userIdParameter);
        }

        public int FinishSurvey(Nullable<global::System.Int32> formId)
        {
            ObjectParameter formIdParameter;
            if (formId.HasValue)
            {
                formIdParameter = new ObjectParameter("formId", formId);
            }
            else
            {
                formIdParameter = new ObjectParameter("formId", typeof(global::System.Int32));
            }
            return base.ExecuteFunction("FinishSurvey", formIdParameter);
        }

        #endregion
    }

    #endregion

    #region Entities


    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="User")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User : EntityObject
    {
        #region Primitive Properties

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
        private global::System.Int32 _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Login
        {
            get
            {
                return _Login;
            }
            set
            {
                ReportPropertyChanging("Login");
                _Login = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Login");
            }
        }
        private global::System.String _Login;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Firstname
        {
            get
            {
                return _Firstname;
            }
            set
            {
                ReportPropertyChanging("Firstname");
                _Firstname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Firstname");
            }
        }
        private global::System.String _Firstname;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Lastname
        {
            get
            {
                return _Lastname;
            }
            set
            {
                ReportPropertyChanging("Lastname");
                _Lastname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lastname");
            }
        }
        private global::System.String _Lastname;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone");
            }
        }
        private global::System.String _Phone;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EmployeeID
        {
            get
            {
                return _EmployeeID;
            }
            set
            {
                ReportPropertyChanging("EmployeeID");
                _EmployeeID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmployeeID");
            }
        }
        private global::System.String _EmployeeID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Job_Position
        {
            get
            {
                return _Job_Position;
            }
            set
            {
                ReportPropertyChanging("Job_Position");
                _Job_Position = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Job_Position");
            }
        }
        private global::System.String _Job_Position;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Photo
        {
            get
            {
                return _Photo;
            }
            set
            {
                ReportPropertyChanging("Photo");
                _Photo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Photo");
            }
        }
        private global::System.Byte[] _Photo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Birthdate
        {
            get
            {
                return _Birthdate;
            }
            set
            {
                ReportPropertyChanging("Birthdate");
                _Birthdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Birthdate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _Birthdate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> HireDate
        {
            get
            {
                return _HireDate;
            }
            set
            {
                ReportPropertyChanging("HireDate");
                _HireDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HireDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _HireDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Role_FK
        {
            get
            {
                return _Role_FK;
            }
            set
            {
                ReportPropertyChanging("Role_FK");
                _Role_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Role_FK");
            }
        }
        private global::System.Int32 _Role_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SBU_FK
        {
            get
            {
                return _SBU_FK;
            }
            set
            {
                ReportPropertyChanging("SBU_FK");
                _SBU_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SBU_FK");
            }
        }
        private global::System.Nullable<global::System.Int32> _SBU_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Manager_FK
        {
            get
            {
                return _Manager_FK;
            }
            set
            {
                ReportPropertyChanging("Manager_FK");
                _Manager_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Manager_FK");
            }
        }
        private global::System.Nullable<global::System.Int32> _Manager_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> User_Setting_FK
        {
            get
            {
                return _User_Setting_FK;
            }
            set
            {
                ReportPropertyChanging("User_Setting_FK");
                _User_Setting_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("User_Setting_FK");
            }
        }
        private global::System.Nullable<global::System.Int32> _User_Setting_FK;

        #endregion

        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_User_Role", "Role")]
        public Role Role
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("BSCModel.FK_User_Role", "Role").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("BSCModel.FK_User_Role", "Role").Value = value;
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_User_SBU", "SBU")]
        public SBU SBU
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SBU>("BSCModel.FK_User_SBU", "SBU").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SBU>("BSCModel.FK_User_SBU", "SBU").Value = value;
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_User_User", "User")]
        public User User2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("BSCModel.FK_User_User", "User").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("BSCModel.FK_User_User", "User").Value = value;
            }
        }

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Role")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Role : EntityObject
    {
        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Role_ID
        {
            get
            {
                return _Role_ID;
            }
            set
            {
                if (_Role_ID != value)
                {
                    ReportPropertyChanging("Role_ID");
                    _Role_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Role_ID");
                }
            }
        }
        private global::System.Int32 _Role_ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="SBU")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SBU : EntityObject
    {
        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SBU_ID
        {
            get
            {
                return _SBU_ID;
            }
            set
            {
                if (_SBU_ID != value)
                {
                    ReportPropertyChanging("SBU_ID");
                    _SBU_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SBU_ID");
                }
            }
        }
        private global::System.Int32 _SBU_ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Superior_SBU_FK
        {
            get
            {
                return _Superior_SBU_FK;
            }
            set
            {
                ReportPropertyChanging("Superior_SBU_FK");
                _Superior_SBU_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Superior_SBU_FK");
            }
        }
        private global::System.Nullable<global::System.Int32> _Superior_SBU_FK;

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Perspective")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Perspective : EntityObject
    {
        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Perspective_ID
        {
            get
            {
                return _Perspective_ID;
            }
            set
            {
                if (_Perspective_ID != value)
                {
                    ReportPropertyChanging("Perspective_ID");
                    _Perspective_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Perspective_ID");
                }
            }
        }
        private global::System.Int32 _Perspective_ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                ReportPropertyChanging("Weight");
                _Weight = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Weight");
            }
        }
        private global::System.Nullable<global::System.Int32> _Weight;

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Personal_KPI")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Personal_KPI : EntityObject
    {
        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Personal_KPI_ID
        {
            get
            {
                return _Personal_KPI_ID;
            }
            set
            {
                if (_Personal_KPI_ID != value)
                {
                    ReportPropertyChanging("Personal_KPI_ID");
                    _Personal_KPI_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Personal_KPI_ID");
                }
            }
        }
        private global::System.Int32 _Personal_KPI_ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Measure
        {
            get
            {
                return _Measure;
            }
            set
            {
                ReportPropertyChanging("Measure");
                _Measure = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Measure");
            }
        }
        private global::System.String _Measure;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                ReportPropertyChanging("Weight");
                _Weight = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Weight");
            }
        }
        private global::System.Int32 _Weight;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> StartValue
        {
            get
            {
                return _StartValue;
            }
            set
            {
                ReportPropertyChanging("StartValue");
                _StartValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartValue");
            }
        }
        private global::System.Nullable<global::System.Double> _StartValue;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> TargetValue
        {
            get
            {
                return _TargetValue;
            }
            set
            {
                ReportPropertyChanging("TargetValue");
                _TargetValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TargetValue");
            }
        }
        private global::System.Nullable<global::System.Double> _TargetValue;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> CurrentValue
        {
            get
            {
                return _CurrentValue;
            }
            set
            {
                ReportPropertyChanging("CurrentValue");
                _CurrentValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CurrentValue");
            }
        }
        private global::System.Nullable<global::System.Double> _CurrentValue;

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
        private global::System.Int32 _User_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> KPI_FK
        {
            get
            {
                return _KPI_FK;
            }
            set
            {
                ReportPropertyChanging("KPI_FK");
                _KPI_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KPI_FK");
            }
        }
        private global::System.Nullable<global::System.Int32> _KPI_FK;

        #endregion

        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Personal_KPI_User", "User")]
        public User User
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("BSCModel.FK_Personal_KPI_User", "User").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("BSCModel.FK_Personal_KPI_User", "User").Value = value;
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Personal_KPI_KPI", "KPI")]
        public KPI KPI
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KPI>("BSCModel.FK_Personal_KPI_KPI", "KPI").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KPI>("BSCModel.FK_Personal_KPI_KPI", "KPI").Value = value;
            }
        }

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Strategic_Target")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Strategic_Target : EntityObject
    {
        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Strategic_Target_ID
        {
            get
            {
                return _Strategic_Target_ID;
            }
            set
            {
                if (_Strategic_Target_ID != value)
                {
                    ReportPropertyChanging("Strategic_Target_ID");
                    _Strategic_Target_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Strategic_Target_ID");
                }
            }
        }
        private global::System.Int32 _Strategic_Target_ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Start_Value
        {
            get
            {
                return _Start_Value;
            }
            set
            {
                ReportPropertyChanging("Start_Value");
                _Start_Value = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Start_Value");
            }
        }
        private global::System.Nullable<global::System.Int32> _Start_Value;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Start_Description
        {
            get
            {
                return _Start_Description;
            }
            set
            {
                ReportPropertyChanging("Start_Description");
                _Start_Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Start_Description");
            }
        }
        private global::System.String _Start_Description;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Target_Value
        {
            get
            {
                return _Target_Value;
            }
            set
            {
                ReportPropertyChanging("Target_Value");
                _Target_Value = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Target_Value");
            }
        }
        private global::System.Nullable<global::System.Int32> _Target_Value;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Target_Description
        {
            get
            {
                return _Target_Description;
            }
            set
            {
                ReportPropertyChanging("Target_Description");
                _Target_Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Target_Description");
            }
        }
        private global::System.String _Target_Description;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Perspective_FK
        {
            get
            {
                return _Perspective_FK;
            }
            set
            {
                ReportPropertyChanging("Perspective_FK");
                _Perspective_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Perspective_FK");
            }
        }
        private global::System.Nullable<global::System.Int32> _Perspective_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ExpectedDate
        {
            get
            {
                return _ExpectedDate;
            }
            set
            {
                ReportPropertyChanging("ExpectedDate");
                _ExpectedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpectedDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ExpectedDate;

        #endregion

        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Strategy_Node_Strategic_Target", "Strategy_Node")]
        public EntityCollection<Strategy_Node> Strategy_Node
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Strategy_Node>("BSCModel.FK_Strategy_Node_Strategic_Target", "Strategy_Node");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Strategy_Node>("BSCModel.FK_Strategy_Node_Strategic_Target", "Strategy_Node", value);
                }
            }
        }

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Strategy_Node")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Strategy_Node : EntityObject
    {
        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Strategy_Node_ID
        {
            get
            {
                return _Strategy_Node_ID;
            }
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
        private global::System.Int32 _Strategy_Node_ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Strategy_Map_FK
        {
            get
            {
                return _Strategy_Map_FK;
            }
            set
            {
                ReportPropertyChanging("Strategy_Map_FK");
                _Strategy_Map_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Strategy_Map_FK");
            }
        }
        private global::System.Int32 _Strategy_Map_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Strategy_Target_FK
        {
            get
            {
                return _Strategy_Target_FK;
            }
            set
            {
                ReportPropertyChanging("Strategy_Target_FK");
                _Strategy_Target_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Strategy_Target_FK");
            }
        }
        private global::System.Int32 _Strategy_Target_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Positioned
        {
            get
            {
                return _Positioned;
            }
            set
            {
                ReportPropertyChanging("Positioned");
                _Positioned = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Positioned");
            }
        }
        private global::System.Boolean _Positioned;

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Evaluation_Category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Evaluation_Category : EntityObject
    {
        #region Primitive Properties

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
        private global::System.Int32 _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Evaluation_FK
        {
            get
            {
                return _Evaluation_FK;
            }
            set
            {
                ReportPropertyChanging("Evaluation_FK");
                _Evaluation_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Evaluation_FK");
            }
        }
        private global::System.Int32 _Evaluation_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NumberOfQuestions
        {
            get
            {
                return _NumberOfQuestions;
            }
            set
            {
                ReportPropertyChanging("NumberOfQuestions");
                _NumberOfQuestions = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumberOfQuestions");
            }
        }
        private global::System.Nullable<global::System.Int32> _NumberOfQuestions;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Min
        {
            get
            {
                return _Min;
            }
            set
            {
                ReportPropertyChanging("Min");
                _Min = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Min");
            }
        }
        private global::System.Int32 _Min;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Max
        {
            get
            {
                return _Max;
            }
            set
            {
                ReportPropertyChanging("Max");
                _Max = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Max");
            }
        }
        private global::System.Int32 _Max;

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Survey_Form")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Survey_Form : EntityObject
    {
        #region Primitive Properties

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
        private global::System.Int32 _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NumberOfEmployees
        {
            get
            {
                return _NumberOfEmployees;
            }
            set
            {
                ReportPropertyChanging("NumberOfEmployees");
                _NumberOfEmployees = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumberOfEmployees");
            }
        }
        private global::System.Nullable<global::System.Int32> _NumberOfEmployees;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                ReportPropertyChanging("CreationDate");
                _CreationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreationDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreationDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Started
        {
            get
            {
                return _Started;
            }
            set
            {
                ReportPropertyChanging("Started");
                _Started = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Started");
            }
        }
        private global::System.Boolean _Started;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Finished
        {
            get
            {
                return _Finished;
            }
            set
            {
                ReportPropertyChanging("Finished");
                _Finished = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Finished");
            }
        }
        private global::System.Boolean _Finished;

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Survey_Question")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Survey_Question : EntityObject
    {
        #region Primitive Properties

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
        private global::System.Int32 _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Form_FK
        {
            get
            {
                return _Form_FK;
            }
            set
            {
                ReportPropertyChanging("Form_FK");
                _Form_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Form_FK");
            }
        }
        private global::System.Int32 _Form_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Question
        {
            get
            {
                return _Question;
            }
            set
            {
                ReportPropertyChanging("Question");
                _Question = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Question");
            }
        }
        private global::System.String _Question;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Order
        {
            get
            {
                return _Order;
            }
            set
            {
                ReportPropertyChanging("Order");
                _Order = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Order");
            }
        }
        private global::System.Int32 _Order;

        #endregion

        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Survey_Question_Survey_Form", "Survey_Form")]
        public Survey_Form Survey_Form
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Form>("BSCModel.FK_Survey_Question_Survey_Form", "Survey_Form").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Form>("BSCModel.FK_Survey_Question_Survey_Form", "Survey_Form").Value = value;
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Survey_Answer_Survey_Question", "Survey_Answer")]
        public EntityCollection<Survey_Answer> Survey_Answer
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Survey_Answer>("BSCModel.FK_Survey_Answer_Survey_Question", "Survey_Answer");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Survey_Answer>("BSCModel.FK_Survey_Answer_Survey_Question", "Survey_Answer", value);
                }
            }
        }

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Survey_Answer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Survey_Answer : EntityObject
    {
        #region Primitive Properties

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
        private global::System.Int32 _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Question_FK
        {
            get
            {
                return _Question_FK;
            }
            set
            {
                ReportPropertyChanging("Question_FK");
                _Question_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Question_FK");
            }
        }
        private global::System.Int32 _Question_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Answer
        {
            get
            {
                return _Answer;
            }
            set
            {
                ReportPropertyChanging("Answer");
                _Answer = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Answer");
            }
        }
        private global::System.String _Answer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Order
        {
            get
            {
                return _Order;
            }
            set
            {
                ReportPropertyChanging("Order");
                _Order = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Order");
            }
        }
        private global::System.Int32 _Order;

        #endregion

        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Survey_Answer_Survey_Question", "Survey_Question")]
        public Survey_Question Survey_Question
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Question>("BSCModel.FK_Survey_Answer_Survey_Question", "Survey_Question").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Question>("BSCModel.FK_Survey_Answer_Survey_Question", "Survey_Question").Value = value;
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Survey_Results_Survey_Answer", "Survey_Results")]
        public EntityCollection<Survey_Results> Survey_Results
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Survey_Results>("BSCModel.FK_Survey_Results_Survey_Answer", "Survey_Results");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Survey_Results>("BSCModel.FK_Survey_Results_Survey_Answer", "Survey_Results", value);
                }
            }
        }

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Survey_Results")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Survey_Results : EntityObject
    {
        #region Primitive Properties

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
        private global::System.Int32 _ID;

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
        private global::System.Int32 _User_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Answer_FK
        {
            get
            {
                return _Answer_FK;
            }
            set
            {
                ReportPropertyChanging("Answer_FK");
                _Answer_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Answer_FK");
            }
        }
        private global::System.Int32 _Answer_FK;

        #endregion

        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Survey_Results_Survey_Answer", "Survey_Answer")]
        public Survey_Answer Survey_Answer
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Answer>("BSCModel.FK_Survey_Results_Survey_Answer", "Survey_Answer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Survey_Answer>("BSCModel.FK_Survey_Results_Survey_Answer", "Survey_Answer").Value = value;
            }
        }

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Task")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Task : EntityObject
    {
        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Task_ID
        {
            get
            {
                return _Task_ID;
            }
            set
            {
                if (_Task_ID != value)
                {
                    ReportPropertyChanging("Task_ID");
                    _Task_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Task_ID");
                }
            }
        }
        private global::System.Int32 _Task_ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                ReportPropertyChanging("Weight");
                _Weight = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Weight");
            }
        }
        private global::System.Nullable<global::System.Int32> _Weight;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                ReportPropertyChanging("Priority");
                _Priority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Priority");
            }
        }
        private global::System.Nullable<global::System.Int32> _Priority;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Date_Assigned
        {
            get
            {
                return _Date_Assigned;
            }
            set
            {
                ReportPropertyChanging("Date_Assigned");
                _Date_Assigned = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date_Assigned");
            }
        }
        private global::System.Nullable<global::System.DateTime> _Date_Assigned;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Date_EndExpected
        {
            get
            {
                return _Date_EndExpected;
            }
            set
            {
                ReportPropertyChanging("Date_EndExpected");
                _Date_EndExpected = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date_EndExpected");
            }
        }
        private global::System.Nullable<global::System.DateTime> _Date_EndExpected;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Date_Completed
        {
            get
            {
                return _Date_Completed;
            }
            set
            {
                ReportPropertyChanging("Date_Completed");
                _Date_Completed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date_Completed");
            }
        }
        private global::System.Nullable<global::System.DateTime> _Date_Completed;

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
        private global::System.Int32 _User_FK;

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Training")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Training : EntityObject
    {
        #region Primitive Properties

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
        private global::System.Int32 _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="Setting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Setting : EntityObject
    {
        #region Primitive Properties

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
        private global::System.Int32 _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Group
        {
            get
            {
                return _Group;
            }
            set
            {
                ReportPropertyChanging("Group");
                _Group = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Group");
            }
        }
        private global::System.String _Group;

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="EmployeeTraining")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EmployeeTraining : EntityObject
    {
        #region Primitive Properties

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
        private global::System.Int32 _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Employee_FK
        {
            get
            {
                return _Employee_FK;
            }
            set
            {
                ReportPropertyChanging("Employee_FK");
                _Employee_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Employee_FK");
            }
        }
        private global::System.Int32 _Employee_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Setting_FK
        {
            get
            {
                return _Setting_FK;
            }
            set
            {
                ReportPropertyChanging("Setting_FK");
                _Setting_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Setting_FK");
            }
        }
        private global::System.Int32 _Setting_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateFrom
        {
            get
            {
                return _DateFrom;
            }
            set
            {
                ReportPropertyChanging("DateFrom");
                _DateFrom = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateFrom");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateFrom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateTo
        {
            get
            {
                return _DateTo;
            }
            set
            {
                ReportPropertyChanging("DateTo");
                _DateTo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateTo");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Hours
        {
            get
            {
                return _Hours;
            }
            set
            {
                ReportPropertyChanging("Hours");
                _Hours = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Hours");
            }
        }
        private global::System.Decimal _Hours;

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="SBU_KPI")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SBU_KPI : EntityObject
    {
        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SBU_KPI_ID
        {
            get
            {
                return _SBU_KPI_ID;
            }
            set
            {
                if (_SBU_KPI_ID != value)
                {
                    ReportPropertyChanging("SBU_KPI_ID");
                    _SBU_KPI_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SBU_KPI_ID");
                }
            }
        }
        private global::System.Int32 _SBU_KPI_ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 KPI_FK
        {
            get
            {
                return _KPI_FK;
            }
            set
            {
                ReportPropertyChanging("KPI_FK");
                _KPI_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KPI_FK");
            }
        }
        private global::System.Int32 _KPI_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SBU_FK
        {
            get
            {
                return _SBU_FK;
            }
            set
            {
                ReportPropertyChanging("SBU_FK");
                _SBU_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SBU_FK");
            }
        }
        private global::System.Int32 _SBU_FK;

        #endregion

    }

    #endregion
}
