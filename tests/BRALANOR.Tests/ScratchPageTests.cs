/*
 * Opens a list of scratch and test pages after an administrator sign-in, and drives three of them
 * through postbacks. The postback tests check the outcome both on the returned page and in the
 * database. Pages/test needs a user with ID 2, so the first test makes one when it is absent and
 * deletes it only if it made it. The KPI tests seed their own users and rows.
 */
using System.Linq;
using System.Text.RegularExpressions;
using BRALANOR.Core.DataAccessLayer;
using Xunit;
using static BRALANOR.Tests.Browser;

namespace BRALANOR.Tests
{
    /// <summary>Scratch and test pages, through the running program.</summary>
    public class ScratchPageTests
    {
        [Fact]
        public void ScratchPagesOpenWithoutAnErrorPage()
        {
            Browser browser = new Browser();
            browser.SignIn("admin", "admin");
            // Called before the loop so the user exists when Pages/test is opened; the flag
            // decides the cleanup in finally.
            bool added = EnsureUserTwo();
            try
            {
                foreach (string path in new[] { "pokus", "pokusAjax", "pokusAjax2", "nejdepageload", "Localization", "Default.2",
                    "LoginPage/LoginInsideMasterPage", "Pages/test", "Pages/QuestionaireSettings", "Pages/working/TestListboxTransfer",
                    "Pages/working/TestLocalization", "Pages/working/TestingRadTreeListUserControlEdit", "Pages/working/WebForm1",
                    "Pages/working/newWizardBT", "Pages/working/persokanKPI_edit", "Pages/working/personaltabneide",
                    "Pages/working/testModalPopup", "Pages/working/testeditFormEEE", "Pages/working/testingEntityDataSourceWhere",
                    "Pages/working/testing_export_to_csv", "Pages/working/testingUserSelection", "Pages/working/testingemployeeselectionbinding",
                    "Pages/working/testingsortingandfiltering_on_extended_properties", "Pages/working/testEval_PKPI_nodata",
                    "Pages/working/zmena/testzmenaadresara" })
                {
                    // Each page must render a form and no text containing "Exception", which is
                    // how an error page is told apart.
                    Page page = browser.Get("/" + path + ".aspx");
                    Assert.Contains("<form", page.Html);
                    Assert.DoesNotContain("Exception", page.Text);
                }
            }
            finally
            {
                // Runs even when an assertion fails, but deletes user 2 only when this test
                // inserted it, so an existing user 2 is left alone.
                if (added) using (BSCEntities db = Database.Open()) db.ExecuteStoreCommand("DELETE FROM \"User\" WHERE \"ID\" = 2");
            }
        }

        /// <summary>Pages/test loads the user with ID 2 (a demo user); makes one when it is missing.</summary>
        private static bool EnsureUserTwo()
        {
            using (BSCEntities db = Database.Open())
            {
                // An existing user 2 is reused and false is returned, so the caller will not
                // delete it.
                if (db.Users.Any(u => u.ID == 2)) return false;
                // The insert supplies ID 2 explicitly, and the same command then calls
                // SyncIdentity for the User table's ID column.
                db.ExecuteStoreCommand("INSERT INTO \"User\" (\"ID\", \"Login\", \"Role_FK\") VALUES (2, {0}, {1}); SELECT \"SyncIdentity\"('User', 'ID')",
                    Database.Unique("u"), Database.RoleID(db, "Employee"));
                return true;
            }
        }

        [Fact]
        public void PersonalKpiIsEditedAndDeletedInTheScratchTab()
        {
            User user = Database.AddUser("Manager");
            string name = Database.Unique("pkpi");
            using (BSCEntities db = Database.Open())
            {
                db.Personal_KPI.AddObject(new Personal_KPI { Name = name, Weight = 50, StartValue = 1, TargetValue = 10, User_FK = user.ID });
                db.SaveChanges();
            }
            Browser browser = new Browser();
            // The KPI is seeded before sign-in, so the first view of the tab must already list it.
            Page page = browser.SignIn(user.Login, "secret", "/Pages/working/personaltabneide.aspx");
            Assert.Contains(name, page.Text);

            // Posts with the first row's edit button as event target, which opens the edit form
            // for the only KPI.
            page = browser.Post(page, eventTarget: "r0$EditButton");
            // Start value is sent blank and current value as 4, so the saved row should read
            // StartValue null and CurrentValue 4, as checked just below.
            page = browser.Post(page, Values("RadTextBoxName", name + "x", "RadNumericTextBoxStartValue", "", "RadNumericTextBoxCurrentValue", "4", "ButtonUpdate", "Save"));
            // Read through a fresh context, so the values come from the database and not from
            // objects tracked earlier.
            Personal_KPI saved = Database.Open().Personal_KPI.Single(p => p.User_FK == user.ID);
            Assert.Equal(name + "x", saved.Name);
            Assert.Equal(new double?[] { null, 4 }, new[] { saved.StartValue, saved.CurrentValue });

            page = browser.Post(page, eventTarget: "r0$BT_Delete");
            Assert.False(Database.Open().Personal_KPI.Any(p => p.User_FK == user.ID));
        }

        [Fact]
        public void ManagerSeesTheChosenEmployeesPersonalKpis()
        {
            User manager = Database.AddUser("Manager");
            User employee = Database.AddUser("Employee", manager: manager.ID);
            string name = Database.Unique("pkpi");
            using (BSCEntities db = Database.Open())
            {
                db.Personal_KPI.AddObject(new Personal_KPI { Name = name, Weight = 50, User_FK = employee.ID });
                db.SaveChanges();
            }
            Browser browser = new Browser();
            Page page = browser.SignIn(manager.Login, "secret", "/Pages/working/persokanKPI_edit.aspx");
            // The KPI belongs to the employee, not the manager, so it must not appear before an
            // employee is chosen.
            Assert.DoesNotContain(name, page.Text);

            // Selecting the employee by ID in the combo box must make the page list that
            // employee's KPI.
            page = browser.Post(page, Values("RadComboBoxEmployee", employee.ID.ToString()), "RadComboBoxEmployee");
            Assert.Contains(name, page.Text);
        }

        [Fact]
        public void TickedQuestionKeepsItsTickAndGetsTheAnswers()
        {
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/QuestionaireSettings.aspx");
            // Captures the full name attribute of the second row's (r1) question checkbox; with no
            // match this is an empty string.
            string box = Regex.Match(page.Html, "name=\"([^\"]*r1[^\"]*CheckBoxQuestion)\"").Groups[1].Value;
            page = browser.Post(page, Values(box, "on"), box);
            // The page echoes the tick state, so the row's checkbox reads True after the postback.
            Assert.Contains("r1_CheckBoxQuestion True", page.Text);
            page = browser.Post(page, Values("RadTextBox5", "Often", "ButtonApplyAnswers", "Apply answers"));
            // Only the ticked row r1 takes the answer text; row r0 keeps its value "one".
            Assert.Equal("Often", page.Fields[page.Name("r1$RadTextBoxQuestion")]);
            Assert.Equal("one", page.Fields[page.Name("r0$RadTextBoxQuestion")]);
            // Swaps the row marker to tick the first row (r0) as well.
            box = box.Replace("r1", "r0");
            page = browser.Post(page, Values(box, "on"), box);
            page = browser.Post(page, Values("RadTextBox5", "Often", "ButtonApplyAnswers", "Apply answers"));
            // With both rows ticked, applying again must give exactly two labels reading Often.
            Assert.Equal(2, Regex.Matches(page.Html, ">Often</label>").Count);
        }
    }
}
