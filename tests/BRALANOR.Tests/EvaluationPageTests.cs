/*
 * Drives the running web program end to end through a scripted Browser and checks both the HTML it
 * returns and the rows it leaves in the BSCEntities database. Each test first seeds what it needs
 * through the private helpers at the bottom (a period, categories with questions, evaluator
 * assignments), which write straight to the database and return the new IDs. It then signs in,
 * posts form fields or row buttons, and reads the result back from a freshly opened context so
 * that no cached entity hides what was actually stored. Mails are checked through files the
 * program writes to a folder of the web project rather than through a mail server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using BRALANOR.Core.DataAccessLayer;
using Xunit;
using static BRALANOR.Tests.Browser;

namespace BRALANOR.Tests
{
    /// <summary>Evaluation periods, assignments, notifications, evaluating and bonuses, through the running program.</summary>
    public class EvaluationPageTests
    {
        /// <summary>
        /// Prefix of the older pages; the newer pages sit one level deeper under Personalist, and
        /// both prefixes are combined with page names to build every URL below.
        /// </summary>
        private const string Setup = "/Pages/Evaluation_Setup/";
        private const string Personalist = Setup + "Personalist/";

        /// <summary>
        /// Every post below starts from the same list page, so each button is pressed on the list
        /// itself and not on whatever page the previous post led to.
        /// </summary>
        [Fact]
        public void PeriodsAreListedAndLeadToAddEditAndOpen()
        {
            // Competencies only, with no PKPIs and no reward; most tests that do not care about
            // bonuses use this same mix.
            Evaluation_Period period = NewPeriod(false, true, false);
            Browser browser = new Browser();
            Page list = browser.SignIn("admin", "admin", Personalist + "ManageEvaluations.aspx");
            Assert.Contains(period.Name, list.Text);

            Assert.Contains("EvaluationEditMode.aspx?Command=InitInsert", browser.Post(list, eventTarget: "InitInsertButton").Url);
            // RowButton finds the button in the grid row that shows the period's name, so the test
            // acts on its own period even when other periods are listed.
            Page edit = browser.Post(list, eventTarget: RowButton(list, period.Name, "EditButton"));
            Assert.Contains("EvaluationEditMode.aspx?EvaluationID=" + period.ID, edit.Url);
            Assert.Equal(period.Name, edit.Fields[edit.Name("RadTextBoxName")]);
            Page open = browser.Post(list, eventTarget: RowButton(list, period.Name, "BT_Select"));
            Assert.Contains("EvaluationFillingMode.aspx?EvaluationID=" + period.ID, open.Url);
            Assert.Contains("Name: " + period.Name, open.Text);
        }

        [Fact]
        public void PeriodIsCreatedWithItsPartsEditedAndDeleted()
        {
            string name = Database.Unique("Period");
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", Personalist + "EvaluationEditMode.aspx?Command=InitInsert");
            // First step: the dates and the three part checkboxes are posted with
            // RadButtonCreateTypes, which builds the category and bonus sections that the next two
            // posts fill in.
            page = browser.Post(page, new Dictionary<string, string> { { "RadTextBoxName", name }, { "RadDatePickerStartDate", "2030-01-01" },
                { "RadDatePickerEndDate", "2030-06-30" }, { "CheckBoxPKPIs", "on" }, { "CheckBoxCompetencies", "on" }, { "CheckBoxReward", "on" }, { "RadButtonCreateTypes", "Create" } });
            // Asking for two questions in category 0 is what makes the Question0 and Question1
            // boxes exist for the save post that follows.
            page = browser.Post(page, new Dictionary<string, string> { { "EvaluationQuestionCategory0$RadTextBoxCategory", "Communication" },
                { "EvaluationQuestionCategory0$RadNumericTextBoxNumberOfQuestions", "2" }, { "EvaluationQuestionCategory0$RadButtonUpdateQuestions", "Update questions" } });
            // Band 1 ends at 20 and band 5 starts at 81, which is why the checks below read To1 =
            // 20 and Verbal5 = Excellent back from the saved period.
            page = browser.Post(page, new Dictionary<string, string> { { "EvaluationQuestionCategory0$Question0", "Shares information" },
                { "EvaluationQuestionCategory0$Question1", "Listens" }, { "RadNumericTextBoxTo1", "20" }, { "RadTextBoxVerbal1", "Poor" },
                { "RadNumericTextBoxFrom5", "81" }, { "RadTextBoxVerbal5", "Excellent" }, { "RadNumericTextBoxTotalBonus", "10000" },
                { "RadNumericTextBoxCompetencyTop", "20" }, { "RadSliderBonus", "30" }, { "RadNumericTextBoxA", "55" }, { "RadNumericTextBoxB", "8" }, { "RadButtonSave", "Save" } });
            Assert.Contains("/ManageEvaluations.aspx", page.Url);

            // Single both finds the period by its unique name and proves that exactly one row was
            // created.
            Evaluation_Period saved = Database.Open().Evaluation_Period.Single(p => p.Name == name);
            Assert.True(saved.PKPIs == true && saved.Competencies == true && saved.Reward == true);
            Assert.Equal(new DateTime(2030, 6, 30), saved.EndDate);
            Assert.Equal(20, saved.To1);
            Assert.Equal("Excellent", saved.Verbal5);
            Assert.Equal(10000m, saved.TotalBonus);
            Assert.Equal(20, saved.CompetencyTop);
            Assert.Equal(30, saved.BonusSliderValue);
            Assert.Equal(55.0, saved.SigmoidA);
            // One category holding its two questions in the order they were typed, formatted by
            // Categories as "Name: q1, q2".
            Assert.Equal(new[] { "Communication: Shares information, Listens" }, Categories(saved.ID));

            // Reopening in edit mode must show the stored question text before it is changed.
            page = browser.Get(Personalist + "EvaluationEditMode.aspx?EvaluationID=" + saved.ID + "&Command=Edit");
            Assert.Equal("Listens", page.Fields[page.Name("EvaluationQuestionCategory0$Question1")]);
            // The rename, the question edit and the new category are posted together, so the edits
            // must survive the add-category postback until Save.
            page = browser.Post(page, new Dictionary<string, string> { { "RadTextBoxName", name + "b" },
                { "EvaluationQuestionCategory0$Question1", "Listens well" }, { "RadButtonAddCategory", "Add category" } });
            page = browser.Post(page, new Dictionary<string, string> { { "EvaluationQuestionCategory1$RadTextBoxCategory", "Teamwork" },
                { "EvaluationQuestionCategory1$Question0", "Helps" }, { "RadButtonSave", "Save" } });
            Assert.Contains("/ManageEvaluations.aspx", page.Url);
            Assert.Equal(name + "b", Database.Open().Evaluation_Period.Single(p => p.ID == saved.ID).Name);
            // Categories orders by ID, so the edited Communication category keeping first place
            // shows it was updated in place and not recreated after Teamwork.
            Assert.Equal(new[] { "Communication: Shares information, Listens well", "Teamwork: Helps" }, Categories(saved.ID));

            page = browser.Get(Personalist + "EvaluationEditMode.aspx?EvaluationID=" + saved.ID + "&Command=Edit");
            Assert.Contains("/ManageEvaluations.aspx", browser.Post(page, new Dictionary<string, string> { { "RadButtonDelete", "Delete" } }).Url);
            Assert.False(Database.Open().Evaluation_Period.Any(p => p.ID == saved.ID));
            // Deleting the period also leaves no categories behind for its ID.
            Assert.Empty(Categories(saved.ID));
        }

        [Fact]
        public void CategoryIsAddedWhileAnotherUserStartsAPeriod()
        {
            // Two categories are seeded so that they take indexes 0 and 1 on the edit page.
            Evaluation_Period period = NewPeriod(false, true, false);
            AddCategory(period.ID, "Q1");
            AddCategory(period.ID, "Q2");
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", Personalist + "EvaluationEditMode.aspx?EvaluationID=" + period.ID + "&Command=Edit");
            // A second, separate browser opens an empty insert page in between; the first
            // browser's postback must still work from its own period.
            new Browser().SignIn("admin", "admin", Personalist + "EvaluationEditMode.aspx?Command=InitInsert");
            page = browser.Post(page, new Dictionary<string, string> { { "RadButtonAddCategory", "Add category" } });
            // The new category lands at index 2 with an empty name, which proves the first session
            // still knows its two existing categories.
            Assert.Equal("", page.Fields[page.Name("EvaluationQuestionCategory2$RadTextBoxCategory")]);
        }

        [Fact]
        public void AssignedEmployeesGetTheirEvaluatorAndAMail()
        {
            Evaluation_Period period = NewPeriod(false, true, false);
            User manager = Database.AddUser("Manager");
            // Only the first employee has a manager, so only their row can get a default evaluator
            // in the preview.
            User first = Database.AddUser("Employee", manager: manager.ID);
            User second = Database.AddUser("Employee");
            Browser browser = new Browser();
            Page page = SelectPeriod(browser, Personalist + "AssignEmployeeEvaluation_new.aspx", period.ID);
            page = Transfer(browser, page, first.ID);
            page = Transfer(browser, page, second.ID);
            // The preview fills row 0's evaluator combo with the first employee's manager.
            page = browser.Post(page, new Dictionary<string, string> { { "RadButtonPreviewUsers", "Show" } });
            Assert.Equal(manager.ID.ToString(), page.Fields[page.Name("AEE0$ESS$RadComboBoxEmployee")]);

            // Assigning while one row has no evaluator is refused, and the check below shows that
            // nothing was written for the period.
            Page refused = browser.Post(page, new Dictionary<string, string> { { "RadButtonConfirm", "Assign" } });
            Assert.Contains("Not All Employees Have Evaluator Assigned", refused.Text);
            Assert.False(Database.Open().Evaluation_Evaluator_Employee.Any(e => e.Evaluation_FK == period.ID));

            // Posted from the preview page rather than from the refused one; the combo named AEE-1
            // is the row left without an evaluator, and setting it lets the assignment go through.
            page = browser.Post(page, new Dictionary<string, string> { { "AEE-1$ESS$RadComboBoxEmployee", manager.ID.ToString() }, { "RadButtonConfirm", "Assign" } });
            // Both employees end up with the manager as evaluator; IDs are sorted so the check
            // does not depend on insert order.
            Assert.Equal(new[] { first.ID, second.ID }, Database.Open().Evaluation_Evaluator_Employee
                .Where(e => e.Evaluation_FK == period.ID && e.Evaluator_FK == manager.ID).Select(e => e.Employee_FK).OrderBy(id => id).ToArray());
            Assert.Contains("<td>" + second.Fullname + "</td>", page.Html);
            // The mail file found by the first employee's address names the period and also holds
            // the second employee's address.
            Assert.Contains(period.Name, Mail(first.Email));
            Assert.Contains(second.Email, Mail(first.Email));
        }

        [Fact]
        public void EvaluatorIsChangedInTheGridOfAssignedEmployees()
        {
            Evaluation_Period period = NewPeriod(false, true, false);
            User manager = Database.AddUser("Manager"), other = Database.AddUser("Manager"), employee = Database.AddUser("Employee");
            // Seeds the assignment directly and keeps its ID so the evaluator change can be
            // checked on that exact row.
            int eee = Assign(period.ID, employee.ID, manager.ID);
            Browser browser = new Browser();
            Page page = SelectPeriod(browser, Personalist + "AssignEmployeeEvaluation_new.aspx", period.ID);
            // EditButton opens the row's inline editor; the next post sends the new evaluator
            // together with that row's UpdateButton as the target.
            page = browser.Post(page, eventTarget: RowButton(page, employee.Fullname, "EditButton"));
            page = browser.Post(page, new Dictionary<string, string> { { "RadComboBoxEvaluator", other.ID.ToString() } }, RowButton(page, employee.Fullname, "UpdateButton"));

            Assert.Equal(other.ID, Database.Open().Evaluation_Evaluator_Employee.Single(e => e.ID == eee).Evaluator_FK);
            Assert.Contains("<td>" + other.Fullname + "</td>", page.Html);
            // A fresh GET shows the change is stored and rendered again, not only echoed by the
            // postback.
            Assert.Contains("<td>" + other.Fullname + "</td>", browser.Get(Personalist + "AssignEmployeeEvaluation_new.aspx?EvaluationID=" + period.ID).Html);
        }

        [Fact]
        public void CustomFormAssignsChangesEvaluatorsAndDeletesAssignments()
        {
            Evaluation_Period period = NewPeriod(false, true, false);
            User manager = Database.AddUser("Manager"), other = Database.AddUser("Manager");
            User newcomer = Database.AddUser("Employee", manager: manager.ID), assigned = Database.AddUser("Employee", manager: manager.ID);
            int eee = Assign(period.ID, assigned.ID, manager.ID);
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", Personalist + "AssignEmployeeEvaluation_CustomForm.aspx?EvaluationID=" + period.ID);
            // The custom form names each row's controls with AEE plus the assignment's ID, which
            // is how the test addresses the existing row.
            Assert.Contains("AEE" + eee + "_LabelFullname\">" + assigned.Fullname, page.Html);
            page = Transfer(browser, page, newcomer.ID);
            page = browser.Post(page, new Dictionary<string, string> { { "RadButtonPreviewUsers", "Show" } });
            // One Save both changes the existing row's evaluator and assigns the newcomer who was
            // previewed.
            page = browser.Post(page, new Dictionary<string, string> { { "AEE" + eee + "$ESS$RadComboBoxEmployee", other.ID.ToString() }, { "RadButtonConfirm", "Save" } });

            BSCEntities context = Database.Open();
            Assert.Equal(other.ID, context.Evaluation_Evaluator_Employee.Single(e => e.ID == eee).Evaluator_FK);
            // The newcomer gets their own manager as evaluator by default.
            Assert.Equal(manager.ID, context.Evaluation_Evaluator_Employee.Single(e => e.Evaluation_FK == period.ID && e.Employee_FK == newcomer.ID).Evaluator_FK);
            // The newcomer's row ID is the new assignment's ID, which the test does not know,
            // hence the pattern.
            Assert.Matches("AEE\\d+_LabelFullname\">" + newcomer.Fullname, page.Html);

            // The row's delete link removes the assignment from the database and the row from the
            // page.
            page = browser.Post(page, eventTarget: "AEE" + eee + "$LinkButtonDelete");
            Assert.False(Database.Open().Evaluation_Evaluator_Employee.Any(e => e.ID == eee));
            Assert.DoesNotContain("AEE" + eee + "_LabelFullname", page.Html);
        }

        [Fact]
        public void OlderAssignPageAssignsEmployeesToTheirManagers()
        {
            Evaluation_Period period = NewPeriod(false, true, false);
            User manager = Database.AddUser("Manager"), employee = Database.AddUser("Employee", manager: manager.ID);
            Browser browser = new Browser();
            Page page = SelectPeriod(browser, Setup + "AssignEmployeeEvaluation.aspx", period.ID);
            page = Transfer(browser, page, employee.ID);
            page = browser.Post(page, new Dictionary<string, string> { { "RadButtonAssignEmployees", "Show" } });
            // The older page previews the employee next to their manager before anything is
            // assigned.
            Assert.Contains(employee.Fullname + " " + manager.Fullname, page.Text);
            page = browser.Post(page, new Dictionary<string, string> { { "RadButtonAssign", "Assign" } });

            Assert.Equal(manager.ID, Database.Open().Evaluation_Evaluator_Employee.Single(e => e.Evaluation_FK == period.ID && e.Employee_FK == employee.ID).Evaluator_FK);
            Assert.Contains("Assigned employees Employee Department Manager " + employee.Fullname, page.Text);
        }

        [Fact]
        public void RemindersAreAddedChangedAndDeleted()
        {
            Evaluation_Period period = NewPeriod(false, true, false);
            Browser browser = new Browser();
            Page page = SelectPeriod(browser, Personalist + "Notifications.aspx", period.ID);
            // InitInsertButton opens the insert form that the next post fills.
            page = browser.Post(page, eventTarget: "InitInsertButton");
            page = browser.Post(page, new Dictionary<string, string> { { "RadNumericTextBoxDays", "5" }, { "RadComboBoxStartOrEnd", "End" }, { "RadButtonUpdate", "Save" } });
            Evaluation_Notifications added = Database.Open().Evaluation_Notifications.Single(n => n.Evaluation_Period_FK == period.ID);
            Assert.Equal("End", added.StartOrEnd);
            // A reminder 5 days before End is due on EndDate minus 5 days, for example 40 days
            // ahead minus 5 gives 35 days from today, and it starts unsent.
            Assert.Equal(period.EndDate.AddDays(-5), added.DateToSend);
            Assert.False(added.Sent);

            // The row is found by its "End" text; after the edit it is found by "Start".
            page = browser.Post(page, eventTarget: RowButton(page, "End", "EditButton"));
            page = browser.Post(page, new Dictionary<string, string> { { "RadNumericTextBoxDays", "2" }, { "RadComboBoxStartOrEnd", "Start" }, { "RadButtonUpdate", "Save" } });
            Evaluation_Notifications changed = Database.Open().Evaluation_Notifications.Single(n => n.ID == added.ID);
            Assert.Equal(2, changed.DaysBefore);
            // Switching to 2 days before Start moves the due date to StartDate minus 2, that is 8
            // days from today for a period made by NewPeriod.
            Assert.Equal(period.StartDate.AddDays(-2), changed.DateToSend);

            browser.Post(page, eventTarget: RowButton(page, "Start", "BT_Delete"));
            Assert.False(Database.Open().Evaluation_Notifications.Any(n => n.Evaluation_Period_FK == period.ID));
        }

        [Fact]
        public void EveryoneAssignedIsMailedNow()
        {
            Evaluation_Period period = NewPeriod(false, true, false);
            User evaluator = Database.AddUser("Manager"), employee = Database.AddUser("Employee");
            Assign(period.ID, employee.ID, evaluator.ID);
            Browser browser = new Browser();
            Page page = SelectPeriod(browser, Personalist + "Notifications.aspx", period.ID);
            // Sending now mails every assigned employee at once, not only those with a reminder
            // due.
            page = browser.Post(page, new Dictionary<string, string> { { "RadButtonSendNotifications", "Send" } });

            Assert.Contains("Emails were successfully sent.", page.Text);
            string mail = Mail(employee.Email);
            // The employee's mail carries the evaluator's address.
            Assert.Contains(evaluator.Email, mail);
            Assert.Contains("Evaluation period - " + period.Name, mail);
        }

        [Fact]
        public void EvaluatorSeesThreeListsOpensAndResetsEvaluations()
        {
            Evaluation_Period period = NewPeriod(false, true, false);
            // Only the first question ID is needed, for the answer seeded on the evaluated row.
            int question = AddCategory(period.ID, "Q")[0];
            User evaluator = Database.AddUser("Manager");
            User waiting = Database.AddUser("Employee"), filled = Database.AddUser("Employee"), done = Database.AddUser("Employee");
            // The Filled and Evaluated flags put each employee in a different list: neither set
            // means an interview is needed, Filled means still to evaluate, and both mean
            // evaluated.
            int first = Assign(period.ID, waiting.ID, evaluator.ID);
            int second = Assign(period.ID, filled.ID, evaluator.ID, filled: true);
            int third = Assign(period.ID, done.ID, evaluator.ID, filled: true, evaluated: true);
            BSCEntities context = Database.Open();
            // Gives the evaluated row an answer so that resetting it can be seen to delete
            // answers.
            context.Evaluation_User_Question_Value.AddObject(new Evaluation_User_Question_Value { EEE_FK = third, Evaluation_Question_FK = question, Value = 4 });
            context.SaveChanges();

            Browser browser = new Browser();
            browser.SignIn(evaluator.Login, "secret");
            Page page = SelectPeriod(browser, Setup + "EvaluateEmployees.aspx", period.ID);
            // Opening the filling page with no assignment in the query string leads back to the
            // evaluator's list.
            Assert.Contains("/EvaluateEmployees.aspx", browser.Get(Setup + "EvaluationFillingMode.aspx").Url);
            // The pattern requires the three lists in this order, each holding its one employee.
            Assert.Matches("Interview needed .*" + waiting.Fullname + ".* To evaluate .*" + filled.Fullname + ".* Evaluated .*" + done.Fullname, page.Text);

            // Each list has its own row button, and each leads to the filling page in a different
            // mode for that assignment.
            Assert.Contains("EvaluationFillingMode.aspx?Step=Interview&Mode=Interview&EvaluationEvaluatorEmployee=" + first, browser.Post(page, eventTarget: RowButton(page, waiting.Fullname, "BT_Interview")).Url);
            Assert.Contains("EvaluationFillingMode.aspx?EvaluationEvaluatorEmployee=" + second, browser.Post(page, eventTarget: RowButton(page, filled.Fullname, "BT_Select")).Url);
            Assert.Contains("EvaluationFillingMode.aspx?Mode=View&EvaluationEvaluatorEmployee=" + third, browser.Post(page, eventTarget: RowButton(page, done.Fullname, "BT_View")).Url);

            // Deleting on an evaluated row resets it: Evaluated goes back to false and its answers
            // are removed.
            browser.Post(page, eventTarget: RowButton(page, done.Fullname, "BT_Delete"));
            context = Database.Open();
            Assert.False(context.Evaluation_Evaluator_Employee.Single(e => e.ID == third).Evaluated);
            Assert.False(context.Evaluation_User_Question_Value.Any(v => v.EEE_FK == third));
        }

        [Fact]
        public void InterviewSetsPersonalKPIsAndTheEvaluationIsSaved()
        {
            // PKPIs are switched on so the interview step shows personal KPIs.
            Evaluation_Period period = NewPeriod(true, true, false);
            int[] questions = AddCategory(period.ID, "Communicates", "Listens");
            User evaluator = Database.AddUser("Manager"), employee = Database.AddUser("Employee");
            BSCEntities context = Database.Open();
            // Saved first so that Personal_KPI_ID is known for the control names and the lookups
            // below.
            Personal_KPI pkpi = new Personal_KPI { Name = "Calls", Weight = 100, User_FK = employee.ID, TargetValue = 50 };
            context.AddToPersonal_KPI(pkpi);
            context.SaveChanges();
            int eee = Assign(period.ID, employee.ID, evaluator.ID);
            Browser browser = new Browser();
            string url = Setup + "EvaluationFillingMode.aspx?EvaluationEvaluatorEmployee=" + eee;

            Page page = browser.SignIn(evaluator.Login, "secret", Setup + "EvaluationFillingMode.aspx?Step=Interview&Mode=Interview&EvaluationEvaluatorEmployee=" + eee);
            // The interview page names each personal KPI's controls with PKPI plus its ID.
            Assert.Equal("Calls", page.Fields[page.Name("PKPI" + pkpi.Personal_KPI_ID + "$RadTextBoxName")]);
            // Saving the interview marks the assignment Filled, renames the personal KPI itself,
            // and stores weight 60 on a per-assignment Evaluation_PKPIs row.
            page = browser.Post(page, new Dictionary<string, string> { { "RadTextBoxName", "Customer calls" }, { "RadNumericTextBoxWeight", "60" }, { "RadButtonSave", "Save" } });
            Assert.Contains("EvaluateEmployees.aspx?EvaluationEvaluatorEmployee=" + eee, page.Url);
            context = Database.Open();
            Assert.True(context.Evaluation_Evaluator_Employee.Single(e => e.ID == eee).Filled);
            Assert.Equal("Customer calls", context.Personal_KPI.Single(p => p.Personal_KPI_ID == pkpi.Personal_KPI_ID).Name);
            Evaluation_PKPIs epkpi = context.Evaluation_PKPIs.Single(p => p.EEE_FK == eee && p.PKPI_FK == pkpi.Personal_KPI_ID);
            Assert.Equal(60, epkpi.Weight);

            page = browser.Get(url);
            // A score alone, with no verbal evaluation and no question answers, is refused and the
            // filling page stays open.
            Page refused = browser.Post(page, new Dictionary<string, string> { { "RadNumericTextBoxScore", "75" }, { "RadButtonSave", "Save" } });
            Assert.Contains(url, refused.Url);
            // rbl0 and rbl1 answer the two questions in creation order, so the stored values are 4
            // and 5.
            page = browser.Post(page, new Dictionary<string, string> { { "RadNumericTextBoxScore", "75" }, { "RadTextBoxCurrentVerbalEvaluation", "Good" },
                { "rbl0", "4" }, { "rbl1", "5" }, { "RadButtonSave", "Save" } });
            Assert.Contains("EvaluateEmployees.aspx", page.Url);
            context = Database.Open();
            Assert.True(context.Evaluation_Evaluator_Employee.Single(e => e.ID == eee).Evaluated);
            Assert.Equal(75, context.Evaluation_PKPIs.Single(p => p.ID == epkpi.ID).Score);
            Assert.Equal("Good", context.Evaluation_PKPIs.Single(p => p.ID == epkpi.ID).VerbalEvaluation);
            Assert.Equal(new[] { 4, 5 }, questions.Select(q => context.Evaluation_User_Question_Value.Single(v => v.EEE_FK == eee && v.Evaluation_Question_FK == q).Value).ToArray());

            // View mode shows the stored KPI name with no Save button.
            page = browser.Get(url + "&Mode=View");
            Assert.Contains("Customer calls", page.Text);
            Assert.DoesNotContain("RadButtonSave", page.Html);
            // The chosen answer must be both checked and disabled; the two alternatives allow the
            // attributes in either order.
            Assert.Matches("<input[^>]*disabled[^>]*value=\"5\"[^>]*checked|<input[^>]*value=\"5\"[^>]*checked[^>]*disabled", page.Html);
        }

        [Fact]
        public void CompetencyBonusGoesToTheBestEmployees()
        {
            // Competencies with reward: a bonus of 1000 shared among the top 50 percent of
            // evaluated employees.
            Evaluation_Period period = NewPeriod(false, true, true, p => { p.TotalBonus = 1000; p.CompetencyTop = 50; });
            int question = AddCategory(period.ID, "Q")[0];
            User evaluator = Database.AddUser("Manager"), best = Database.AddUser("Employee"), weaker = Database.AddUser("Employee");
            BSCEntities context = Database.Open();
            // Both rows are filled and evaluated; the best employee scores 5 and the weaker one 2.
            context.Evaluation_User_Question_Value.AddObject(new Evaluation_User_Question_Value { EEE_FK = Assign(period.ID, best.ID, evaluator.ID, true, true), Evaluation_Question_FK = question, Value = 5 });
            context.Evaluation_User_Question_Value.AddObject(new Evaluation_User_Question_Value { EEE_FK = Assign(period.ID, weaker.ID, evaluator.ID, true, true), Evaluation_Question_FK = question, Value = 2 });
            context.SaveChanges();
            Browser browser = new Browser();

            Page page = SelectPeriod(browser, "/Pages/EvaluationPeriod/TopCompetencyEmployees.aspx", period.ID);
            Assert.Equal("1000.00", page.Fields[page.Name("RadNumericTextBoxBonusCompetencies")]);
            // 50 percent of the two evaluated employees gives 1 employee, so the whole 1000 goes
            // to them.
            Assert.Equal("1.00", page.Fields[page.Name("RadNumericTextBoxNumberOfEmployees2")]);
            Assert.Equal("1000.00", page.Fields[page.Name("RadNumericTextBoxBonusPerEmployee2")]);
            // The best employee is listed with score 5 and bonus 1000, and the weaker one is left
            // out.
            Assert.Contains(best.Fullname + " 5 1000", page.Text);
            Assert.DoesNotContain(weaker.Fullname, page.Text);
            Assert.Contains("total: 1000", page.Text);

            // The rewards page shows the same ranking.
            page = SelectPeriod(browser, "/Pages/Reward_System/Rewards.aspx", period.ID);
            Assert.Contains(best.Fullname + " 5", page.Text);
            Assert.DoesNotContain(weaker.Fullname, page.Text);

            page = SelectPeriod(browser, Setup + "EvaluationBonusCalculation1.aspx", period.ID);
            Assert.Equal("1.00", page.Fields[page.Name("RadNumericTextBoxNumberOfEmployees2")]);

            // A period made without reward gets a message instead of figures.
            page = SelectPeriod(browser, "/Pages/EvaluationPeriod/TopCompetencyEmployees.aspx", NewPeriod(false, true, false).ID);
            Assert.Contains("This evaluation period gives no competency bonus.", page.Text);
        }

        [Fact]
        public void SigmoidGivesTheBonusForAScore()
        {
            // PKPIs with reward and no competencies, with curve parameters A = 50 and B = 10.
            Evaluation_Period period = NewPeriod(true, false, true, p => { p.TotalBonus = 1000; p.SigmoidA = 50; p.SigmoidB = 10; });
            User evaluator = Database.AddUser("Manager");
            Assign(period.ID, Database.AddUser("Employee").ID, evaluator.ID);
            Assign(period.ID, Database.AddUser("Employee").ID, evaluator.ID);
            Browser browser = new Browser();
            Page page = SelectPeriod(browser, Setup + "EvaluationBonusCalculation1.aspx", period.ID);
            // Counts both assignments although neither is flagged Evaluated, and 1000 / 2 gives
            // the 500 per employee below.
            Assert.Equal("2.00", page.Fields[page.Name("RadNumericTextBoxNumberOfEvaluatedEmployees")]);
            Assert.Equal("500.00", page.Fields[page.Name("RadNumericTextBoxBonusPerEmployee")]);

            page = browser.Post(page, new Dictionary<string, string> { { "RadNumericTextBoxCurrentScore", "60" }, { "RadButtonCalculate", "Calculate" } });
            // 365.53 matches 500 / (1 + e^(-(60 - 50) / 10)) = 500 / 1.3679, a logistic curve with
            // A as the midpoint and B as the scale.
            Assert.Equal("365.53", page.Fields[page.Name("RadNumericTextBoxCalculated")]);
        }

        [Fact]
        public void OlderEvaluationPagesOpenAndWork()
        {
            Evaluation_Period period = NewPeriod(false, true, false);
            string name = Database.Unique("Old");
            Browser browser = new Browser();
            Page list = browser.SignIn("admin", "admin", Setup + "EvaluationList.aspx");
            // The older list edits through CreateEvaluation_I, not through the newer edit page.
            Assert.Contains("CreateEvaluation_I.aspx?EvaluationID=" + period.ID, browser.Post(list, eventTarget: RowButton(list, period.Name, "EditButton")).Url);
            Assert.Contains("/Evaluation.aspx", browser.Post(list, new Dictionary<string, string> { { "btnNewEntry", "New entry" } }).Url);

            Page page = browser.Post(list, eventTarget: "InitInsertButton");
            Assert.Contains("CreateEvaluation_I.aspx?Command=InitInsert", page.Url);
            // Creating through the older page stores the period as well.
            browser.Post(page, new Dictionary<string, string> { { "RadTextBoxName", name }, { "RadDatePickerStartDate", "2031-01-01" },
                { "RadDatePickerEndDate", "2031-02-01" }, { "RadButtonCreate", "Save" } });
            Evaluation_Period created = Database.Open().Evaluation_Period.Single(p => p.Name == name);
            Assert.Equal(new DateTime(2031, 2, 1), created.EndDate);
            // The newer edit page reads a period that the older page created.
            Assert.Equal(name, browser.Get(Personalist + "EvaluationEditMode.aspx?EvaluationID=" + created.ID).Fields[page.Name("RadTextBoxName")]);

            page = browser.Get(Setup + "EvaluationForm.aspx");
            page = browser.Post(page, new Dictionary<string, string> { { "RadNumericTextBoxNumberOfQuestions", "2" }, { "RadNumericTextBoxMin", "1" },
                { "RadNumericTextBoxMax", "3" }, { "ButtonCreateQuestions", "Create" } });
            Assert.Contains("Question1", page.Html);
            // Two questions rated 1 to 3 give 3 radio buttons each, 2 x 3 = 6.
            Assert.Equal(6, Regex.Matches(page.Html, "type=\"radio\"").Count);
            browser.Post(page, new Dictionary<string, string> { { "bp", "New form" } });
            Assert.Contains("RadButtonSubmit", browser.Get(Setup + "CreateDynamicForm.aspx").Html);
        }

        [Fact]
        public void CategoryTypedOnALaterVisitOfTheOlderPageIsKept()
        {
            Browser browser = new Browser();
            browser.SignIn("admin", "admin", Setup + "CreateEvaluation_I.aspx");
            // A second visit to the same page, after the one made by the sign-in.
            Page page = browser.Get(Setup + "CreateEvaluation_I.aspx");
            page = browser.Post(page, new Dictionary<string, string> { { "EQC0$RadTextBoxCategory", "Attitude" }, { "EQC0$RadButtonUpdateQuestions", "Update questions" } });
            // The typed category name must survive the update-questions postback.
            Assert.Equal("Attitude", page.Fields[page.Name("EQC0$RadTextBoxCategory")]);
        }

        [Fact]
        public void OlderPageSavesAPeriodWithItsOwnEmployeesWhileAnotherIsStarted()
        {
            Evaluation_Period period = NewPeriod(false, true, false);
            AddCategory(period.ID, "Q1");
            AddCategory(period.ID, "Q2");
            User employee = Database.AddUser("Employee");
            BSCEntities context = Database.Open();
            // Links an employee to the period, so the older page's save has employees of its own
            // to keep.
            context.AddToEvaluation_User(new Evaluation_User { Evaluation_FK = period.ID, User_FK = employee.ID });
            context.SaveChanges();
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", Setup + "CreateEvaluation_I.aspx?EvaluationID=" + period.ID);
            // Another browser starting a new period must not change what the first browser saves.
            new Browser().SignIn("admin", "admin", Setup + "CreateEvaluation_I.aspx");
            browser.Post(page, new Dictionary<string, string> { { "RadButtonCreate", "Save" } });

            // AddCategory names every category "Category", so an unchanged save still gives these
            // two entries.
            Assert.Equal(new[] { "Category: Q1", "Category: Q2" }, Categories(period.ID));
            Assert.Equal(new[] { employee.ID }, Database.Open().Evaluation_User.Where(u => u.Evaluation_FK == period.ID).Select(u => u.User_FK).ToArray());

            User leaving = Database.AddUser("Employee");
            context = Database.Open();
            context.AddToEvaluation_User(new Evaluation_User { Evaluation_FK = period.ID, User_FK = leaving.ID });
            context.SaveChanges();
            // The page is loaded while the leaving user still exists; the user is deleted before
            // the save is posted.
            page = browser.Get(Setup + "CreateEvaluation_I.aspx?EvaluationID=" + period.ID);
            context.DeleteObject(context.Users.Single(u => u.ID == leaving.ID));
            context.SaveChanges();
            // The save now fails, and the checks after it show the categories intact and only the
            // first employee linked.
            Assert.ThrowsAny<Exception>(() => browser.Post(page, new Dictionary<string, string> { { "RadButtonCreate", "Save" } }));
            Assert.Equal(new[] { "Category: Q1", "Category: Q2" }, Categories(period.ID));
            Assert.Equal(new[] { employee.ID }, Database.Open().Evaluation_User.Where(u => u.Evaluation_FK == period.ID).Select(u => u.User_FK).ToArray());
        }

        /// <summary>
        /// Seeds a period starting 10 days from today and ending 40 days from today, with Interview
        /// on and the three part flags as given. set runs before the save, so its changes are
        /// stored too; after SaveChanges the returned entity carries its new ID.
        /// </summary>
        private static Evaluation_Period NewPeriod(bool pkpis, bool competencies, bool reward, Action<Evaluation_Period> set = null)
        {
            BSCEntities context = Database.Open();
            Evaluation_Period period = new Evaluation_Period { Name = Database.Unique("Period"), StartDate = DateTime.Today.AddDays(10),
                EndDate = DateTime.Today.AddDays(40), Interview = true, PKPIs = pkpis, Competencies = competencies, Reward = reward };
            if (set != null) set(period);
            context.AddToEvaluation_Period(period);
            context.SaveChanges();
            return period;
        }

        /// <summary>
        /// Adds one category named "Category", rated 1 to 5, holding one question per string. The
        /// category is saved first so its ID exists before the questions refer to it. Returns the
        /// question IDs in the order the strings were given; with no strings it still adds an empty
        /// category.
        /// </summary>
        private static int[] AddCategory(int period, params string[] questions)
        {
            BSCEntities context = Database.Open();
            Evaluation_Category category = new Evaluation_Category { Evaluation_FK = period, Name = "Category", NumberOfQuestions = questions.Length, Min = 1, Max = 5 };
            context.AddToEvaluation_Category(category);
            context.SaveChanges();
            Evaluation_Question[] added = questions.Select(q => new Evaluation_Question { Evaluation_Category_FK = category.ID, Question = q }).ToArray();
            foreach (Evaluation_Question q in added) context.AddToEvaluation_Question(q);
            context.SaveChanges();
            return added.Select(q => q.ID).ToArray();
        }

        /// <summary>
        /// Writes an evaluator assignment straight to the database and returns its ID. The flags
        /// choose its stage: neither means interview needed, filled means to evaluate, and both
        /// mean evaluated.
        /// </summary>
        private static int Assign(int period, int employee, int evaluator, bool filled = false, bool evaluated = false)
        {
            BSCEntities context = Database.Open();
            Evaluation_Evaluator_Employee eee = new Evaluation_Evaluator_Employee { Evaluation_FK = period, Employee_FK = employee, Evaluator_FK = evaluator, Filled = filled, Evaluated = evaluated };
            context.AddToEvaluation_Evaluator_Employee(eee);
            context.SaveChanges();
            return eee.ID;
        }

        /// <summary>
        /// Lists a period's categories by ID, each as "Name: question, question" with its questions
        /// by ID, and gives an empty array for a period without categories. The ToList before
        /// Select runs the text join in memory, because string.Join cannot run inside a database
        /// query.
        /// </summary>
        private static string[] Categories(int period)
        {
            return Database.Open().Evaluation_Category.Where(c => c.Evaluation_FK == period).OrderBy(c => c.ID).ToList()
                .Select(c => c.Name + ": " + string.Join(", ", Database.Open().Evaluation_Question.Where(q => q.Evaluation_Category_FK == c.ID).OrderBy(q => q.ID).Select(q => q.Question).ToList())).ToArray();
        }

        /// <summary>Moves one employee into the selected list of the employee group selection.</summary>
        private static Page Transfer(Browser browser, Page page, int user)
        {
            // Posts the user's ID as the list box value, with the list box as the postback target
            // and ToRight passed along.
            return browser.Post(page, new Dictionary<string, string> { { "RadListBoxFiltered", user.ToString() } }, "RadListBoxFiltered", "ToRight");
        }

        /// <summary>The mail the program wrote (as a file) to the address.</summary>
        private static string Mail(string address)
        {
            // Walks up from the test's base directory until a folder holding BRALANOR.Web is
            // found; the loop assumes such an ancestor exists.
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "BRALANOR.Web"))) dir = dir.Parent;
            // Reads every file in the program's mail folder and keeps the first one that mentions
            // the address.
            string mail = Directory.GetFiles(Path.Combine(dir.FullName, "BRALANOR.Web", "src", "App_Data", "mail"))
                .Select(File.ReadAllText).FirstOrDefault(m => m.Contains(address));
            // Fails the test with the address in the message when no mail mentions it.
            Assert.True(mail != null, "no mail to " + address);
            return mail;
        }
    }
}
