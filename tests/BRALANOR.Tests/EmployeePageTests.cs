/*
 * Drives the employee pages of the running site through Browser, signing in either as users made
 * by Database.AddUser, whose password is "secret", or as admin. Each test posts forms, grid
 * buttons and postback events as the pages' controls would. It then checks both the returned page
 * and, through a new BSCEntities, the stored rows. Grid rows are found by the unique names the
 * test gave its data, and an empty RowButton result is how a missing button is asserted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BRALANOR.Core.DataAccessLayer;
using Xunit;
using static BRALANOR.Tests.Browser;

namespace BRALANOR.Tests
{
    /// <summary>Employee pages through the running program: profile and its tabs, photos, training, tasks.</summary>
    public class EmployeePageTests
    {
        /// <summary>
        /// Opened without EmployeeID, this is the signed-in user's own profile; the site then adds
        /// that user's EmployeeID to the URL.
        /// </summary>
        private const string Profile = "/Pages/UserPages/EmployeeInfo.aspx";

        /// <summary>Posts the open edit form of the grid with the given values and its first button (Save).</summary>
        private static Page Save(Browser browser, Page page, Dictionary<string, string> values)
        {
            // Putting the button's full name in values is what clicks it, because Page leaves
            // submit buttons out of its fields; the first match in the HTML is taken, and values
            // is changed in place.
            values[Regex.Match(page.Html, "type=\"submit\" name=\"([^\"]*EditFormControl\\$[^\"]*)\"").Groups[1].Value] = "Save";
            return browser.Post(page, values);
        }

        /// <summary>
        /// Twelve bytes that differ only in the last one, so each upload in a test can be told
        /// apart in the stored photo.
        /// </summary>
        private static byte[] Image(byte last)
        {
            return new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 1, 2, 3, last };
        }

        private static byte[] Photo(int userID)
        {
            return Database.Open().Users.Single(u => u.ID == userID).Photo;
        }

        [Fact]
        public void EmployeeEditsOwnDetailsAndFollowsTheManagerLink()
        {
            User manager = Database.AddUser("Manager");
            User employee = Database.AddUser("Employee", manager: manager.ID);
            Browser browser = new Browser();
            Page page = browser.SignIn(employee.Login, "secret", Profile);
            Assert.EndsWith("?EmployeeID=" + employee.ID, page.Url);
            Assert.Contains("Login: " + employee.Login, page.Text);

            // Edit puts the details into edit mode; the photo is attached to the page Edit
            // returns, because a Page's files go only with that page's own post.
            page = browser.Post(page, Values("RadButtonUpdateInfo", "Edit"));
            page.Attach("RadUpload1$file0", "me.png", Image(1));
            // One Save sends phone, e-mail, birthday and photo together; the date typed as
            // 1990-01-02 must come back as 2 January 1990.
            page = browser.Post(page, Values("RadTextBoxCurrentPhone", "+1 555 0100", "RadTextBoxCurrentEmail", "new." + employee.Email,
                "RadDatePickerCurrentBirthday", "1990-01-02", "RadButtonSave", "Save"));
            Assert.Contains("Phone: +1 555 0100 E-mail: new." + employee.Email, page.Text);
            User saved = Database.Open().Users.Single(u => u.ID == employee.ID);
            Assert.Equal(new object[] { "+1 555 0100", "new." + employee.Email, new DateTime(1990, 1, 2) },
                new object[] { saved.Phone, saved.Email, saved.Birthdate });
            Assert.Equal(Image(1), saved.Photo);

            page = browser.Post(page, Values("RadButtonUpdateInfo", "Edit"));
            // An invalid address must leave the form in edit mode, still showing RadButtonSave,
            // and keep the stored e-mail unchanged.
            page = browser.Post(page, Values("RadTextBoxCurrentEmail", "not-an-email", "RadButtonSave", "Save"));
            Assert.Contains("Invalid e-mail", page.Text);
            Assert.Contains("RadButtonSave", page.Html);
            Assert.Equal("new." + employee.Email, Database.Open().Users.Single(u => u.ID == employee.ID).Email);

            // Following the manager link opens the manager's profile, where the employee no longer
            // gets the button for editing details.
            page = browser.Post(page, eventTarget: "LinkButtonManager");
            Assert.EndsWith("?EmployeeID=" + manager.ID, page.Url);
            Assert.Contains("Login: " + manager.Login, page.Text);
            Assert.DoesNotContain("RadButtonUpdateInfo", page.Html);
        }

        [Fact]
        public void ManagerEditsAndDeletesPersonalKPIsOfTheirEmployeeOnly()
        {
            User manager = Database.AddUser("Manager");
            User employee = Database.AddUser("Employee", manager: manager.ID);
            BSCEntities db = Database.Open();
            Personal_KPI kept = new Personal_KPI { Name = Database.Unique("Kept"), Measure = "calls", Weight = 60, StartValue = 0, TargetValue = 20, CurrentValue = 5, User_FK = employee.ID };
            Personal_KPI dropped = new Personal_KPI { Name = Database.Unique("Dropped"), Weight = 40, StartValue = 0, TargetValue = 10, User_FK = employee.ID };
            db.Personal_KPI.AddObject(kept);
            db.Personal_KPI.AddObject(dropped);
            db.SaveChanges();

            // Someone who is not the employee's manager sees the KPIs without edit or delete buttons.
            Page page = new Browser().SignIn(Database.AddUser("Manager").Login, "secret", Profile + "?EmployeeID=" + employee.ID);
            // An empty result means the row exists but has no such button; RowMatch fails the test
            // when the row itself is missing.
            Assert.Equal("", RowButton(page, kept.Name, "EditButton", "RadGridPersonalKPIs"));
            Assert.Equal("", RowButton(page, kept.Name, "BT_Delete", "RadGridPersonalKPIs"));

            Browser browser = new Browser();
            page = browser.SignIn(manager.Login, "secret", Profile + "?EmployeeID=" + employee.ID);
            // Clicking the row's EditButton opens the grid's edit form, which Save then submits.
            page = browser.Post(page, eventTarget: RowButton(page, kept.Name, "EditButton", "RadGridPersonalKPIs"));
            string renamed = Database.Unique("Renamed");
            page = Save(browser, page, Values("RadTextBoxName", renamed, "RadNumericTextBoxCurrentValue", "15"));
            // The row text lists name, measure, weight, start, target and current value in that
            // order.
            Assert.Contains(renamed + " calls 60 0 20 15", page.Text);
            Assert.Equal(15.0, Database.Open().Personal_KPI.Single(p => p.Personal_KPI_ID == kept.Personal_KPI_ID).CurrentValue);
            // Start and current value left empty are saved empty.
            page = browser.Post(page, eventTarget: RowButton(page, renamed, "EditButton", "RadGridPersonalKPIs"));
            // Empty strings are posted as empty values; a null would drop the field from the form
            // instead.
            page = Save(browser, page, Values("RadNumericTextBoxStartValue", "", "RadNumericTextBoxCurrentValue", ""));
            page = browser.Post(page, eventTarget: RowButton(page, dropped.Name, "BT_Delete", "RadGridPersonalKPIs"));

            var left = Database.Open().Personal_KPI.Where(p => p.User_FK == employee.ID).ToList();
            Assert.Equal(kept.Personal_KPI_ID, left.Single().Personal_KPI_ID);
            // Target 20 survives because the edit form posts the values it shows for fields not
            // given here.
            Assert.Equal(new object[] { renamed, null, 20.0, null }, new object[] { left[0].Name, left[0].StartValue, left[0].TargetValue, left[0].CurrentValue });
            Assert.DoesNotContain(dropped.Name, page.Text);
        }

        /// <summary>
        /// An employee without a manager can open their own KPI's edit form, but its name and
        /// current value inputs are rendered disabled.
        /// </summary>
        [Fact]
        public void EmployeeWithoutManagerOpensOwnPersonalKpiWithPropertiesDisabled()
        {
            User employee = Database.AddUser("Employee");
            string name = Database.Unique("Own");
            using (BSCEntities db = Database.Open())
            {
                db.Personal_KPI.AddObject(new Personal_KPI { Name = name, Weight = 100, User_FK = employee.ID });
                db.SaveChanges();
            }
            Browser browser = new Browser();
            Page page = browser.SignIn(employee.Login, "secret", Profile);
            page = browser.Post(page, eventTarget: RowButton(page, name, "EditButton", "RadGridPersonalKPIs"));
            Assert.Matches("<input[^>]*RadTextBoxName\"[^>]*disabled", page.Html);
            Assert.Matches("<input[^>]*RadNumericTextBoxCurrentValue\"[^>]*disabled", page.Html);
        }

        [Fact]
        public void TasksAreAddedEditedAndDeletedOnTheProfile()
        {
            User employee = Database.AddUser("Employee");
            Browser browser = new Browser();
            Page page = browser.SignIn(employee.Login, "secret", Profile);
            // The task grid sits inside a control named TT, so its insert button is posted by its
            // $-separated path.
            page = browser.Post(page, eventTarget: "TT$RadGrid1$mv$ct$InitInsertButton");
            string name = Database.Unique("Task");
            // Dates are typed year-month-day; no completion date is given, so Date_Completed must
            // stay null.
            page = Save(browser, page, Values("TextBoxName", name, "TextBoxDescription", "Quarterly report", "NumericTextBoxWeight", "30",
                "NumericTextBoxPriority", "2", "RadDatePickerAssigned", "2024-01-02", "RadDatePickerEndExpected", "2024-02-03"));
            Task task = Database.Open().Tasks.Single(t => t.Name == name);
            Assert.Equal(new object[] { employee.ID, "Quarterly report", 30, 2, new DateTime(2024, 1, 2), new DateTime(2024, 2, 3), null },
                new object[] { task.User_FK, task.Description, task.Weight, task.Priority, task.Date_Assigned, task.Date_EndExpected, task.Date_Completed });

            // Row IDs use underscores where postback names use $, so the grid is named TT_RadGrid1
            // here.
            page = browser.Post(page, eventTarget: RowButton(page, name, "EditButton", "TT_RadGrid1"));
            string renamed = Database.Unique("Done");
            page = Save(browser, page, Values("TextBoxName", renamed, "RadDatePickerCompleted", "2024-02-01"));
            task = Database.Open().Tasks.Single(t => t.Task_ID == task.Task_ID);
            // Weight 30 is kept though not sent again, because the edit form posts the values it
            // shows.
            Assert.Equal(new object[] { renamed, 30, new DateTime(2024, 2, 1) }, new object[] { task.Name, task.Weight, task.Date_Completed });
            // The evaluation tab lists the employee's tasks too.
            Assert.Equal("", RowButton(page, renamed, "EditButton", "et_RadGrid1"));

            // Deleting posts the row's BT_Delete target; the row must then be gone from both the
            // database and the page.
            page = browser.Post(page, eventTarget: RowButton(page, renamed, "BT_Delete", "TT_RadGrid1"));
            Assert.False(Database.Open().Tasks.Any(t => t.Task_ID == task.Task_ID));
            Assert.DoesNotContain(renamed, page.Text);
        }

        [Fact]
        public void ProfileTabsShowEvaluatedKPIsAndSurveysOfTheEmployee()
        {
            User employee = Database.AddUser("Employee");
            BSCEntities db = Database.Open();
            Personal_KPI pkpi = new Personal_KPI { Name = Database.Unique("Sales"), Weight = 100, User_FK = employee.ID };
            Evaluation_Period period = new Evaluation_Period { Name = Database.Unique("Period"), StartDate = DateTime.Today, EndDate = DateTime.Today, Repetition = false };
            Survey_Form survey = new Survey_Form { Name = Database.Unique("Survey"), NumberOfEmployees = 1, CreationDate = DateTime.Now, Started = true };
            db.Personal_KPI.AddObject(pkpi);
            db.Evaluation_Period.AddObject(period);
            db.Survey_Form.AddObject(survey);
            db.SaveChanges();
            // The employee is their own evaluator here; the score row below needs this pairing's
            // key, so the pairing is saved first.
            Evaluation_Evaluator_Employee eee = new Evaluation_Evaluator_Employee { Evaluation_FK = period.ID, Evaluator_FK = employee.ID, Employee_FK = employee.ID };
            db.Evaluation_Evaluator_Employee.AddObject(eee);
            db.Survey_User.AddObject(new Survey_User { Survey_Form_FK = survey.ID, User_FK = employee.ID });
            db.SaveChanges();
            db.Evaluation_PKPIs.AddObject(new Evaluation_PKPIs { EEE_FK = eee.ID, PKPI_FK = pkpi.Personal_KPI_ID, Weight = 100, Score = 80, VerbalEvaluation = "Very good" });
            db.SaveChanges();

            Browser browser = new Browser();
            Page page = browser.SignIn(employee.Login, "secret", Profile);
            // The profile text shows the KPI name, weight, score and verbal evaluation in
            // sequence.
            Assert.Contains(pkpi.Name + " 100 80 Very good", page.Text);
            // A survey assigned through Survey_User must offer its fill button on the profile.
            Assert.NotEqual("", RowButton(page, survey.Name, "BT_Fill", "RadGridSurveys"));

            // The tab strip is posted with argument 4; the page must then render RadPageView8
            // without a style and hide RadPageView1 with display:none.
            page = browser.Post(page, eventTarget: "RadTabStrip1", eventArgument: "4");
            Assert.Matches("id=\"[^\"]*RadPageView8\">", page.Html);
            Assert.Matches("id=\"[^\"]*RadPageView1\" style=\"display:none;\"", page.Html);
        }

        [Fact]
        public void PhotoIsUploadedOnTheEmployeePages()
        {
            User employee = Database.AddUser("Employee");
            Browser browser = new Browser();
            // Admin opens the employee's page; the same Browser keeps the admin's cookies for the
            // two pages opened later.
            Page page = browser.SignIn("admin", "admin", "/Pages/EmployeeInfo.aspx?EmployeeID=" + employee.ID);
            Assert.Contains(employee.Login + " E-mail: " + employee.Email, page.Text);
            page.Attach("uploadImage$file0", "a.png", Image(1));
            browser.Post(page, Values("ButtonUploadImage", "Upload"));
            Assert.Equal(Image(1), Photo(employee.ID));

            page = browser.Get("/Pages/EmployeeAddDelete.aspx?EmployeeID=" + employee.ID);
            Assert.Contains("Test " + employee.Lastname, page.Text);
            page.Attach("RadUpload1$file0", "b.png", Image(2));
            page = browser.Post(page, Values("RadButtonUploadImage", "Upload"));
            Assert.Equal(Image(2), Photo(employee.ID));
            // The new photo must be embedded in the returned page as base64.
            Assert.Contains(Convert.ToBase64String(Image(2)), page.Html);

            // A third page takes the same kind of upload and must store and show the newest photo.
            page = browser.Get("/Pages/EmployeeInfoOld.aspx?EmployeeID=" + employee.ID);
            Assert.Contains("Name: Test " + employee.Lastname, page.Text);
            page.Attach("RadUpload1$file0", "c.png", Image(3));
            page = browser.Post(page, Values("RadButtonUploadImage", "Upload"));
            Assert.Equal(Image(3), Photo(employee.ID));
            Assert.Contains(Convert.ToBase64String(Image(3)), page.Html);
        }

        /// <summary>
        /// A user can replace their own photo either through the RadUpload control or through a
        /// plain FileUpload with its own button.
        /// </summary>
        [Fact]
        public void UserUploadsOwnPhotoEitherWay()
        {
            User employee = Database.AddUser("Employee");
            Browser browser = new Browser();
            Page page = browser.SignIn(employee.Login, "secret", "/Pages/UserInfo.aspx");
            page.Attach("RadUpload1$file0", "a.png", Image(4));
            page = browser.Post(page, Values("RadButtonUploadImage", "Upload"));
            Assert.Equal(Image(4), Photo(employee.ID));
            Assert.Contains(Convert.ToBase64String(Image(4)), page.Html);

            // The second file is attached to the page the first upload returned, which carries no
            // files yet, so only the new file is sent.
            page.Attach("FileUpload1", "b.png", Image(5));
            page = browser.Post(page, Values("uploadImage", "Upload file"));
            Assert.Equal(Image(5), Photo(employee.ID));
            Assert.Contains(Convert.ToBase64String(Image(5)), page.Html);
        }

        [Fact]
        public void TrainingTabShowsATrainingAndRecordsTheEmployeesTrainings()
        {
            User employee = Database.AddUser("Employee");
            BSCEntities db = Database.Open();
            Training training = new Training { Name = Database.Unique("Training") };
            // A Setting in the EmployeeTraining group serves as the training type chosen by its ID
            // in lb_training_tabs.
            Setting type = new Setting { Name = Database.Unique("Courses"), Group = "EmployeeTraining" };
            db.Trainings.AddObject(training);
            db.Settings.AddObject(type);
            db.SaveChanges();

            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/EmployeeInfoOld.aspx?EmployeeID=" + employee.ID);
            // Selecting the training's row must show its name in LabelEval.
            page = browser.Post(page, eventTarget: RowButton(page, training.Name, "BT_Select", "tt_RadGrid1"));
            Assert.Matches("LabelEval\">" + training.Name + "<", page.Html);

            // The type is chosen and the list is posted as event target, so the page loads the
            // grid for that type.
            page = browser.Post(page, Values("lb_training_tabs", type.ID.ToString()), "lb_training_tabs");
            page = browser.Post(page, eventTarget: "rgTrainingSetting$mv$ct$InitInsertButton");
            // The insert is performed by posting the grid's PerformInsertButton target with the
            // form values, not through Save.
            page = browser.Post(page, Values("RadDateFrom", "2024-03-01", "RadDateTo", "2024-03-05", "TB_Hours", "12"), "rgTrainingSetting$mv$ins$PerformInsertButton");
            EmployeeTraining record = Database.Open().EmployeeTrainings.Single(t => t.Employee_FK == employee.ID);
            Assert.Equal(new object[] { type.ID, new DateTime(2024, 3, 1), new DateTime(2024, 3, 5), 12m },
                new object[] { record.Setting_FK, record.DateFrom, record.DateTo, record.Hours });

            // r0 is the first row, the only one for this employee and type.
            page = browser.Post(page, eventTarget: "rgTrainingSetting$mv$r0$BT_Delete");
            Assert.False(Database.Open().EmployeeTrainings.Any(t => t.Employee_FK == employee.ID));
            Assert.Contains("No trainings of this type", page.Text);
        }

        [Fact]
        public void TabTestAndPositionTestPagesOpen()
        {
            Browser browser = new Browser();
            // EmployeeID=1 is fixed, so a user with that ID must already exist.
            Page page = browser.SignIn("admin", "admin", "/Pages/TestTabaspx.aspx?EmployeeID=1");
            Assert.Contains("First tab", page.Text);
            Assert.Contains("Evaluator:", page.Text);
            page = browser.Post(page, eventTarget: "RadTabStrip1", eventArgument: "3");
            Assert.Matches("id=\"[^\"]*RadPageView4\">", page.Html);
            Assert.Contains("Position test", browser.Get("/Pages/TestPosition.aspx").Text);
        }
    }
}
