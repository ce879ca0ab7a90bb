/*
 * Drives the survey pages through a browser and checks each step against the database tables
 * behind them. The first test runs the whole life of a survey in order: an administrator creates
 * it, starts it for the employees, and an employee fills it in. The administrator then finishes it
 * and reads its report, and the counts in the report must match the single submission. The other
 * tests seed a one-question survey with AddSurvey and preview, delete or extend it. They also call
 * the questionnaire web service through a hand-built form and check that an evaluation page shows
 * question text exactly as typed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using BRALANOR.Core.DataAccessLayer;
using Xunit;
using static BRALANOR.Tests.Browser;

namespace BRALANOR.Tests
{
    /// <summary>Surveys through the running program: create, start, fill, finish, report, preview, delete.</summary>
    public class SurveyPageTests
    {
        /// <summary>
        /// List page of surveys, used for signing in, returning and reading the row buttons.
        /// </summary>
        private const string Manage = "/Pages/Surveys/Personalist/ManageSurveys.aspx";

        [Fact]
        public void SurveyIsCreatedStartedFilledFinishedAndReported()
        {
            User employee = Database.AddUser("Employee");
            string name = Database.Unique("Survey");
            Browser personalist = new Browser();
            Page create = personalist.SignIn("admin", "admin", "/Pages/Surveys/Personalist/CreateSurvey.aspx");
            // The first post confirms the name and employee count; questions can only be sent
            // after it, on the same page.
            create = personalist.Post(create, new Dictionary<string, string> {
                { "RadTextBoxName", name }, { "RadNumericTextBoxNumberOfEmployees", "100000" }, { "RadButtonConfirmDetails", "Confirm details" } });
            // Bracketed field names carry question index and answer index; "No & never" checks
            // that an ampersand survives saving and display.
            Page list = personalist.Post(create, new Dictionary<string, string> {
                { "Question[Question][0][TextBoxQuestion]", name + " first?" },
                { "Question[Question][0][Answer][0][TextBoxAnswer]", "Yes" }, { "Question[Question][0][Answer][1][TextBoxAnswer]", "No & never" },
                { "Question[Question][1][TextBoxQuestion]", name + " second?" },
                { "Question[Question][1][Answer][0][TextBoxAnswer]", "Red" }, { "Question[Question][1][Answer][1][TextBoxAnswer]", "Blue" },
                { "RadButtonSubmit", "Submit" } });
            Assert.Contains(Manage, list.Url);
            Assert.Contains(name, list.Text);

            BSCEntities db = Database.Open();
            Survey_Form form = db.Survey_Form.Single(f => f.Name == name);
            Assert.Equal(100000, form.NumberOfEmployees);
            // Orders by question order, then answer order, so answers[0] is the first question's
            // Yes and answers[3] the second question's Blue.
            var answers = (from a in db.Survey_Answer
                           join q in db.Survey_Question on a.Question_FK equals q.ID
                           where q.Form_FK == form.ID
                           orderby q.Order, a.Order
                           select new { q.Question, a.Answer, a.ID }).ToList();
            // Each question text is the name plus a space plus the rest, so Substring(name.Length
            // + 1) leaves "first?"; appending the answer gives "first?Yes".
            Assert.Equal(new[] { "first?Yes", "first?No & never", "second?Red", "second?Blue" },
                answers.Select(a => a.Question.Substring(name.Length + 1) + a.Answer));

            // Starting assigns the survey to as many employees as asked for: here all of them.
            list = personalist.Post(list, eventTarget: RowButton(list, name, "BT_StartCommand"));
            // Once started, the row must no longer offer the start button, which shows up as an
            // empty result.
            Assert.Equal("", RowButton(list, name, "BT_StartCommand"));
            // Starting creates an unfilled assignment row for the new employee.
            Assert.True(Database.Open().Survey_User.Any(u => u.Survey_Form_FK == form.ID && u.User_FK == employee.ID && !u.Filled));

            Browser employeeBrowser = new Browser();
            Page fill = employeeBrowser.SignIn(employee.Login, "secret", "/Pages/Surveys/FillSurvey.aspx?Survey_FormID=" + form.ID);
            Assert.Contains(name + " second? Red Blue", fill.Text);
            // Sending leads to the employee's profile.
            Page sent = employeeBrowser.Post(fill, new Dictionary<string, string> {
                { Radio(fill, answers[0].ID), answers[0].ID.ToString() }, { Radio(fill, answers[3].ID), answers[3].ID.ToString() }, { "RadButtonSend", "Send" } });
            Assert.EndsWith("/Pages/UserPages/EmployeeInfo.aspx?EmployeeID=" + employee.ID, sent.Url);
            db = Database.Open();
            Assert.True(db.Survey_User.Single(u => u.Survey_Form_FK == form.ID && u.User_FK == employee.ID).Filled);
            // Exactly the two chosen answers must be stored as results for the employee, compared
            // after sorting.
            Assert.Equal(new[] { answers[0].ID, answers[3].ID }, db.Survey_Results.Where(r => r.User_FK == employee.ID).Select(r => r.Answer_FK).OrderBy(a => a).ToArray());

            // The list is fetched again, so the finish button is read from the current rows.
            list = personalist.Get(Manage);
            list = personalist.Post(list, eventTarget: RowButton(list, name, "BT_FinishCommand"));
            Assert.Equal("", RowButton(list, name, "BT_FinishCommand"));
            Assert.True(Database.Open().Survey_Form.Single(f => f.ID == form.ID).Finished);

            Page report = personalist.Get("/Pages/Surveys/BalanceScorecardReport.aspx");
            report = personalist.Post(report, new Dictionary<string, string> { { "RadComboBoxSurveys", form.ID.ToString() } }, "RadComboBoxSurveys");
            // The one submission picked Yes and Blue, so the counts must be Yes 1, No & never 0,
            // Red 0 and Blue 1.
            Assert.Contains(name + " first? Yes 1 No & never 0", report.Text);
            Assert.Contains(name + " second? Red 0 Blue 1", report.Text);
        }

        [Fact]
        public void PersonalistPreviewsASurveyWithoutSendingIt()
        {
            Survey_Form form = AddSurvey(Database.Unique("Preview"));
            Browser browser = new Browser();
            Page list = browser.SignIn("admin", "admin", Manage);

            Page preview = browser.Post(list, eventTarget: RowButton(list, form.Name, "BT_Preview"));
            // Preview opens the fill page with Preview=yes and has no send button.
            Assert.Contains("Preview=yes&Survey_FormID=" + form.ID, preview.Url);
            Assert.Contains(form.Name + "? Good Bad", preview.Text);
            Assert.DoesNotContain("RadButtonSend", preview.Html);

            // The back button of the preview must return to the manage list.
            Assert.Contains(Manage, browser.Post(preview, new Dictionary<string, string> { { "RadButtonBack", "Back" } }).Url);
        }

        [Fact]
        public void DeletedSurveyLeavesTheList()
        {
            Survey_Form form = AddSurvey(Database.Unique("Delete"));
            Browser browser = new Browser();
            Page list = browser.SignIn("admin", "admin", Manage);

            list = browser.Post(list, eventTarget: RowButton(list, form.Name, "BT_Delete"));
            Assert.DoesNotContain(form.Name, list.Text);
            BSCEntities db = Database.Open();
            // Deleting must remove the form and also its questions.
            Assert.False(db.Survey_Form.Any(f => f.ID == form.ID) || db.Survey_Question.Any(q => q.Form_FK == form.ID));
        }

        [Fact]
        public void QuestionnaireServiceSavesToTheSurveyItIsGiven()
        {
            Survey_Form form = AddSurvey(Database.Unique("Service"));
            Browser browser = new Browser();
            browser.SignIn("admin", "admin");
            // The questionnaire data is URL-encoded once here, so the plus in "Why + how?" is kept
            // as a literal character.
            string data = "Question[Question][0][TextBoxQuestion]=" + WebUtility.UrlEncode("Why + how?")
                + "&Question[Question][0][Answer][0][TextBoxAnswer]=Because";
            // A hand-built page with a form whose action is SaveData lets Browser.Post call the
            // web service with the fields name and formID.
            Page call = new Page(Browser.Site + "/WebServices/SaveDataFromQuestionnaire.asmx/SaveData",
                "<form action=\"SaveData\"><input name=\"name\" /><input name=\"formID\" /></form>");
            // The whole encoded questionnaire string is encoded again as the value of the name
            // field.
            browser.Post(call, new Dictionary<string, string> { { "name", WebUtility.UrlEncode(data) }, { "formID", form.ID.ToString() } });

            BSCEntities db = Database.Open();
            // Picks the question with order 0 that is not AddSurvey's own "name?" question, which
            // has order 1.
            Survey_Question question = db.Survey_Question.Single(q => q.Form_FK == form.ID && q.Order == 0 && q.Question != form.Name + "?");
            Assert.Equal("Why + how?", question.Question);
            Assert.Equal("Because", db.Survey_Answer.Single(a => a.Question_FK == question.ID).Answer);
        }

        [Fact]
        public void EvaluatorSeesTheQuestionTextAsTyped()
        {
            BSCEntities db = Database.Open();
            Evaluation_Period period = new Evaluation_Period { Name = Database.Unique("Period"), StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(30), Competencies = true };
            db.AddToEvaluation_Period(period);
            db.SaveChanges();
            // The category name holds an ampersand and angle brackets to check they are shown as
            // text.
            Evaluation_Category category = new Evaluation_Category { Evaluation_FK = period.ID, Name = "R&D <core>", NumberOfQuestions = 1, Min = 1, Max = 5 };
            db.AddToEvaluation_Category(category);
            db.SaveChanges();
            db.AddToEvaluation_Question(new Evaluation_Question { Evaluation_Category_FK = category.ID, Question = "Uses <b>bold</b> words" });
            User evaluator = Database.AddUser("Manager"), employee = Database.AddUser("Employee");
            Evaluation_Evaluator_Employee eee = new Evaluation_Evaluator_Employee { Evaluation_FK = period.ID, Employee_FK = employee.ID, Evaluator_FK = evaluator.ID };
            db.AddToEvaluation_Evaluator_Employee(eee);
            db.SaveChanges();

            // The evaluator opens the filling page for the evaluator-employee pairing created
            // above.
            Page page = new Browser().SignIn(evaluator.Login, "secret", "/Pages/Evaluation_Setup/EvaluationFillingMode.aspx?EvaluationEvaluatorEmployee=" + eee.ID);
            Assert.Contains("Category: R&D <core>", page.Text);
            // The tags must appear literally in the page text, so the question is shown as typed
            // and not rendered as markup.
            Assert.Contains("Uses <b>bold</b> words", page.Text);
        }

        /// <summary>A survey with one question "name?" answered Good or Bad.</summary>
        private static Survey_Form AddSurvey(string name)
        {
            BSCEntities db = Database.Open();
            // Each SaveChanges runs before the next object is built, since that object needs the
            // ID just assigned: the question uses form.ID and the answers use question.ID.
            Survey_Form form = new Survey_Form { Name = name, NumberOfEmployees = 1, CreationDate = DateTime.Now };
            db.Survey_Form.AddObject(form);
            db.SaveChanges();
            Survey_Question question = new Survey_Question { Form_FK = form.ID, Question = name + "?", Order = 1 };
            db.Survey_Question.AddObject(question);
            db.SaveChanges();
            db.Survey_Answer.AddObject(new Survey_Answer { Question_FK = question.ID, Answer = "Good", Order = 0 });
            db.Survey_Answer.AddObject(new Survey_Answer { Question_FK = question.ID, Answer = "Bad", Order = 1 });
            db.SaveChanges();
            return form;
        }

        private static string Radio(Page page, int answerID)
        {
            // Matches a name attribute directly followed by value equal to the answer ID and
            // returns that name; with no match it returns an empty string.
            return Regex.Match(page.Html, "name=\"([^\"]+)\" value=\"" + answerID + "\"").Groups[1].Value;
        }
    }
}
