/*
 * Exercises the core library and the strategy map domain service directly against the database,
 * with no web page in between. Each test creates its own rows under names from Database.Unique and
 * acts through a single library or context call. It then reads back through a new BSCEntities, so
 * the checks see what was stored rather than objects the writing context still tracks. Only the
 * user test removes what it created, so every query filters by the keys its own rows received.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using BRALANOR.Core.BusinessLayer;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.MembershipDataProvider;
using BRALANOR.Core.RoleDataProvider;
using BRALANOR.Web.DomainService;
using Xunit;

namespace BRALANOR.Tests
{
    /// <summary>
    /// The data model through BSCEntities on PostgreSQL, as the core library uses it.
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// CreateUser, both providers and the lookups by department and login must all see the same
        /// new row; Delete must then remove it together with rows that reference it.
        /// </summary>
        [Fact]
        public void UserIsCreatedSignsInWithItsRoleAndIsDeletedWithItsData()
        {
            BSCEntities context = Database.Open();
            int sbu = NewDepartment(context);
            string login = Database.Unique("new");
            // CreateUser returns the new key; the user gets the Manager role and a freshly made
            // department.
            int id = new UserManager().CreateUser(new User { Login = login, Password = "pw1", Firstname = "New", Lastname = "User",
                Role_FK = Database.RoleID(context, "Manager"), SBU_FK = sbu });

            Assert.True(id > 0);
            Assert.True(new EntityMembershipDataProvider().ValidateUser(login, "pw1"));
            // The same login with another password must be refused, so the check depends on the
            // password and not only on the login existing.
            Assert.False(new EntityMembershipDataProvider().ValidateUser(login, "wrong"));
            Assert.Equal(new[] { "Manager" }, new EntityRoleDataProvider().GetRolesForUser(login));
            Assert.True(new EntityRoleDataProvider().IsUserInRole(login, "Manager"));
            Assert.Contains(new UserManager().GetAllUsersByDepartment(sbu), u => u.ID == id);
            Assert.Equal(id, new UserManager().GetUserByLogin(login).ID);

            // A task and a personal KPI owned by the user give Delete dependent rows to remove;
            // the checks below expect both to be gone.
            context.Tasks.AddObject(new Task { Name = "Task", User_FK = id });
            context.AddToPersonal_KPI(new Personal_KPI { Name = "PKPI", Weight = 100, User_FK = id });
            context.SaveChanges();

            Assert.True(new UserManager().Delete(id));
            BSCEntities check = Database.Open();
            Assert.False(check.Users.Any(u => u.ID == id));
            Assert.False(check.Tasks.Any(t => t.User_FK == id));
            Assert.False(check.Personal_KPI.Any(p => p.User_FK == id));
        }

        /// <summary>
        /// DeleteEvaluationEvaluatorEmployee is expected to reset the pairing rather than remove
        /// it: the row stays with Evaluated false, its answers go, and its PKPI score row remains
        /// with Score, VerbalEvaluation and Note emptied.
        /// </summary>
        [Fact]
        public void ResettingAnEvaluationDropsItsAnswersAndScores()
        {
            BSCEntities context = Database.Open();
            User evaluator = Database.AddUser("Manager");
            User employee = Database.AddUser("Employee", manager: evaluator.ID);
            Evaluation_Period period = NewPeriod(context);
            Evaluation_Category category = new Evaluation_Category { Evaluation_FK = period.ID, Name = "Skills", NumberOfQuestions = 1, Min = 1, Max = 5 };
            context.AddToEvaluation_Category(category);
            Evaluation_Question question = new Evaluation_Question { Question = "Works well" };
            // Linking through the navigation property lets the question be saved with its category
            // in the one SaveChanges, before either has a key.
            question.Evaluation_Category = category;
            Personal_KPI pkpi = new Personal_KPI { Name = "Sales", Weight = 100, User_FK = employee.ID };
            context.AddToPersonal_KPI(pkpi);
            // Evaluated starts true so that the reset flipping it to false can be seen.
            Evaluation_Evaluator_Employee eee = new Evaluation_Evaluator_Employee { Evaluation_FK = period.ID, Evaluator_FK = evaluator.ID, Employee_FK = employee.ID, Evaluated = true };
            context.AddToEvaluation_Evaluator_Employee(eee);
            eee.Evaluation_User_Question_Value.Add(new Evaluation_User_Question_Value { Value = 4, Evaluation_Question = question });
            eee.Evaluation_PKPIs.Add(new Evaluation_PKPIs { Personal_KPI = pkpi, Weight = 100, Score = 80, VerbalEvaluation = "Good", Note = "n" });
            context.SaveChanges();
            // Counting through the question before the reset makes the final zero a real change
            // rather than an answer that was never saved.
            Assert.Equal(1, Database.Open().Evaluation_Question.Single(q => q.ID == question.ID).Evaluation_User_Question_Value.Count);

            new EvaluationManager().DeleteEvaluationEvaluatorEmployee(eee.ID);

            BSCEntities check = Database.Open();
            Assert.False(check.Evaluation_Evaluator_Employee.Single(e => e.ID == eee.ID).Evaluated);
            Assert.Empty(check.Evaluation_User_Question_Value.Where(v => v.EEE_FK == eee.ID));
            Evaluation_PKPIs score = check.Evaluation_PKPIs.Single(p => p.EEE_FK == eee.ID);
            Assert.Null(score.Score);
            Assert.Null(score.VerbalEvaluation);
            Assert.Null(score.Note);
            Assert.Equal(0, check.Evaluation_Question.Single(q => q.ID == question.ID).Evaluation_User_Question_Value.Count);
        }

        /// <summary>
        /// FinishSurvey is expected to fill Survey_Results_Report with one row per answer of the
        /// form and the number of results for it, zero included.
        /// </summary>
        [Fact]
        public void FinishingASurveyCountsTheAnswers()
        {
            BSCEntities context = Database.Open();
            User one = Database.AddUser("Employee");
            User two = Database.AddUser("Employee");
            // The form is not added itself; it is saved through the question that references it
            // and gets its key in the same SaveChanges.
            Survey_Form form = new Survey_Form { Name = Database.Unique("survey"), Started = true, CreationDate = DateTime.Today };
            context.AddToSurvey_Question(new Survey_Question { Survey_Form = form, Question = "Happy?", Order = 0 });
            context.SaveChanges();
            Survey_Question question = context.Survey_Question.Single(q => q.Form_FK == form.ID);
            // Answers are linked by key, so the question is read back first for its ID.
            Survey_Answer yes = new Survey_Answer { Question_FK = question.ID, Answer = "Yes", Order = 0 };
            Survey_Answer no = new Survey_Answer { Question_FK = question.ID, Answer = "No", Order = 1 };
            context.AddToSurvey_Answer(yes);
            context.AddToSurvey_Answer(no);
            context.SaveChanges();
            context.AddToSurvey_Results(new Survey_Results { User_FK = one.ID, Answer_FK = yes.ID });
            context.AddToSurvey_Results(new Survey_Results { User_FK = two.ID, Answer_FK = yes.ID });
            context.SaveChanges();

            context.FinishSurvey(form.ID);

            // Ordering by the answer key makes the expected sequence Yes then No rely on Yes,
            // added first, having the lower key.
            var counts = Database.Open().Survey_Results_Report.Where(r => r.Survey_Form_FK == form.ID)
                .OrderBy(r => r.Survey_Answer_FK).Select(r => new { r.Survey_Answer.Answer, r.Number }).ToList();
            Assert.Equal(new[] { "Yes:2", "No:0" }, counts.Select(c => c.Answer + ":" + c.Number));
        }

        /// <summary>
        /// Insert, update, query and delete go through StrategyMapDomainService as a client change
        /// set would, each operation on its own service instance.
        /// </summary>
        [Fact]
        public void StrategyMapServiceQueriesAndSubmitsChanges()
        {
            Strategy_Map map = new Strategy_Map { Name = Database.Unique("map") };
            // An insert entry carries no original; after Submit the same object holds the key
            // assigned in the database.
            Submit(new ChangeSetEntry(1, map, null, DomainOperation.Insert));
            Assert.True(map.Strategy_Map_ID > 0);

            Strategy_Map changed = new Strategy_Map { Strategy_Map_ID = map.Strategy_Map_ID, Name = map.Name, Description = "changed" };
            Submit(new ChangeSetEntry(1, changed, map, DomainOperation.Update));
            BSCStrategyMapEntities entities = new BSCStrategyMapEntities();
            // A node with a new strategic target named like the map gives the query that loads
            // nodes with their targets a row to return.
            entities.AddToStrategy_Node(new Web.DomainService.Strategy_Node { Strategy_Map_FK = map.Strategy_Map_ID, Strategic_Target = new Web.DomainService.Strategic_Target { Name = map.Name } });
            entities.SaveChanges();
            using (StrategyMapDomainService service = new StrategyMapDomainService())
            {
                service.Initialize(new DomainServiceContext(null, DomainOperationType.Query));
                Assert.Equal("changed", service.GetStrategy_Map().Single(m => m.Strategy_Map_ID == map.Strategy_Map_ID).Description);
                Assert.Equal(map.Name, service.GetStrategy_Node_With_Strategic_Target().Single(n => n.Strategy_Map_FK == map.Strategy_Map_ID).Strategic_Target.Name);
            }

            // Delete is expected to succeed even though the node saved above still refers to the
            // map.
            Submit(new ChangeSetEntry(1, new Strategy_Map { Strategy_Map_ID = map.Strategy_Map_ID, Name = map.Name }, null, DomainOperation.Delete));
            Assert.False(new BSCStrategyMapEntities().Strategy_Map.Any(m => m.Strategy_Map_ID == map.Strategy_Map_ID));
        }

        /// <summary>
        /// Wraps one entry in a change set, submits it on a service initialized for Submit and
        /// disposed afterwards, and fails the test if Submit returns false.
        /// </summary>
        private static void Submit(ChangeSetEntry entry)
        {
            using (StrategyMapDomainService service = new StrategyMapDomainService())
            {
                service.Initialize(new DomainServiceContext(null, DomainOperationType.Submit));
                Assert.True(service.Submit(new ChangeSet(new[] { entry })));
            }
        }

        /// <summary>
        /// Saves the department at once so SBU_ID holds its database key when returned.
        /// </summary>
        private static int NewDepartment(BSCEntities context)
        {
            SBU sbu = new SBU { Name = Database.Unique("dep") };
            context.AddToSBUs(sbu);
            context.SaveChanges();
            return sbu.SBU_ID;
        }

        /// <summary>
        /// A thirty-day period from today, saved so that its ID can be used as Evaluation_FK.
        /// </summary>
        private static Evaluation_Period NewPeriod(BSCEntities context)
        {
            Evaluation_Period period = new Evaluation_Period { Name = Database.Unique("period"), StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(30) };
            context.AddToEvaluation_Period(period);
            context.SaveChanges();
            return period;
        }
    }
}
