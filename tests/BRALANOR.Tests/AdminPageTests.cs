/*
 * Drives the running program as a user would: each test signs in with a Browser, posts forms by
 * field values or by event target, and checks both the returned page text and the database opened
 * through Database.Open. RowButton is given the page, a row's text and a button ID, and its result
 * is posted as the event target to act on that row. Most tests make their own rows under names
 * from Database.Unique and check only those, so they can share one database. The demo-data test
 * empties the database instead.
 */
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BRALANOR.Core.DataAccessLayer;
using Xunit;
using static BRALANOR.Tests.Browser;

namespace BRALANOR.Tests
{
    /// <summary>Administration: users, CSV import, departments, roles and demo data, through the running program.</summary>
    public class AdminPageTests
    {
        /// <summary>
        /// Opens a new context on each call, so it reads what the page just saved. SingleOrDefault
        /// gives null once the user is gone, which the delete checks rely on.
        /// </summary>
        private static User UserByLogin(string login)
        {
            return Database.Open().Users.SingleOrDefault(u => u.Login == login);
        }

        [Fact]
        public void AdministratorAddsEditsAndDeletesAUser()
        {
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/Administration/UserManagement.aspx");
            string login = Database.Unique("um");
            int manager;
            // The role is looked up by name, so the combo box value posted below is that role's
            // database key.
            using (BSCEntities db = Database.Open()) manager = Database.RoleID(db, "Manager");

            // The first post opens the insert form; the next one fills its fields and clicks Save
            // (Button1).
            page = browser.Post(page, eventTarget: "InitInsertButton");
            page = browser.Post(page, Values("RadTextBoxFirstname", "Jana", "RadTextBoxLastname", "Novak", "RadTextBoxEmail", login + "@example.com",
                "RadTextBoxLogin", login, "TextBoxPassword", "pw1", "ComboBoxRoles", manager.ToString(), "Button1", "Save"));
            User user = UserByLogin(login);
            Assert.Equal("Novak", user.Lastname);
            Assert.Equal(manager, user.Role_FK);
            Assert.Contains(login + "@example.com", page.Text);

            page = browser.Post(page, eventTarget: RowButton(page, login, "EditButton"));
            // Only the last name is posted. The check that the password is still "pw1" shows that
            // leaving the password field out keeps the stored password.
            page = browser.Post(page, Values("RadTextBoxLastname", "Horak", "Button1", "Save"));
            user = UserByLogin(login);
            Assert.Equal("Horak", user.Lastname);
            Assert.Equal("pw1", user.Password);

            page = browser.Post(page, eventTarget: RowButton(page, login, "BT_Delete"));
            Assert.Null(UserByLogin(login));
            Assert.DoesNotContain(login, page.Text);
        }

        [Fact]
        public void OtherUserScreenEditsAUser()
        {
            User user = Database.AddUser("Employee");
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/UserManagement.aspx");

            page = browser.Post(page, eventTarget: RowButton(page, user.Login, "EditButton"));
            page = browser.Post(page, Values("RadTextBoxFirstname", "Edited", "Button1", "Save"));

            Assert.Equal("Edited", UserByLogin(user.Login).Firstname);
        }

        [Fact]
        public void UserListAddsAndDeletesAUser()
        {
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/UserList.aspx");
            string login = Database.Unique("ul");

            page = browser.Post(page, eventTarget: "InitInsertButton");
            page = browser.Post(page, Values("RadTextBoxLogin", login, "TextBoxPassword", "pw", "ButtonSave", "Save"));
            Assert.Equal("pw", UserByLogin(login).Password);

            page = browser.Post(page, eventTarget: RowButton(page, login, "BT_Delete"));
            // After the delete the program is still on, or back on, the user list page.
            Assert.Contains("/Pages/UserList.aspx", page.Url);
            Assert.Null(UserByLogin(login));
        }

        [Fact]
        public void ImportTakesGoodRowsAndExportsTheRejectedOne()
        {
            string department = Database.Unique("Dept");
            using (BSCEntities db = Database.Open())
            {
                db.AddToSBUs(new SBU { Name = department });
                db.SaveChanges();
            }
            string good1 = Database.Unique("im"), good2 = Database.Unique("im"), good3 = Database.Unique("im"), bad = Database.Unique("im");
            // Header plus four rows. good1 names an existing department and a hire date. good2 has
            // an empty role and is expected to get Employee. good3 lists "Manager;Employee" and is
            // expected to get Manager. The bad row names an unknown department, so it is expected
            // to be rejected with "Invalid department name".
            string csv = "Firstname,Lastname,Email,Role,Login,Password,EmployeeID,Department,Job position,Hire date\n"
                + "Ann,Good,ann@example.com,Employee," + good1 + ",pw,E1," + department + ",Clerk,2020-01-15\n"
                + "Bob,Good,bob@example.com,," + good2 + ",pw,E2,,,\n"
                + "Dan,Good,dan@example.com,Manager;Employee," + good3 + ",pw,E4,,,\n"
                + "Cid,Bad,cid@example.com,Employee," + bad + ",pw,E3,No such department,Clerk,2020-01-15\n";

            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/Administration/UserImport.aspx");
            Assert.Contains("Hire date", page.Text);
            // An empty upload is previewed first, and the page it returns is reused for the real
            // file, so the second preview must work after an empty one.
            page.Attach("RadUploadCSV$file0", "empty.csv", new byte[0]);
            page = browser.Post(page, Values("ButtonShowPreview", "Preview"));
            page.Attach("RadUploadCSV$file0", "users.csv", Encoding.UTF8.GetBytes(csv));
            page = browser.Post(page, Values("ButtonShowPreview", "Preview"));
            Assert.Contains(bad, page.Text);

            page = browser.Post(page, Values("RadButtonConfirmUpload", "Import"));
            Assert.Contains("Some data we uploaded successfully", page.Text);
            Assert.Contains("Invalid department name", page.Text);
            User ann = UserByLogin(good1);
            Assert.Equal(department, Database.Open().SBUs.Single(s => s.SBU_ID == ann.SBU_FK).Name);
            Assert.Equal(2020, ann.HireDate.Value.Year);
            int role = UserByLogin(good2).Role_FK;
            Assert.Equal("Employee", Database.Open().Roles.Single(r => r.Role_ID == role).Name);
            role = UserByLogin(good3).Role_FK;
            Assert.Equal("Manager", Database.Open().Roles.Single(r => r.Role_ID == role).Name);
            Assert.Null(UserByLogin(bad));

            // The export holds only rejected rows: each has its original fields followed by the
            // error text as a last column, and the good rows do not appear.
            Page export = browser.Post(page, Values("RadButtonExportCSV", "Export as CSV"));
            Assert.StartsWith("Firstname,Lastname,Email", export.Html);
            Assert.Contains(bad + ",pw,E3,No such department,Clerk,2020-01-15,Invalid department name", export.Html);
            Assert.DoesNotContain(good1, export.Html);
        }

        [Fact]
        public void TwoAdministratorsEachImportTheFileTheyPreviewed()
        {
            User other = Database.AddUser("Manager");
            string first = Database.Unique("im"), second = Database.Unique("im");
            string header = "Firstname,Lastname,Email,Role,Login,Password,EmployeeID,Department,Job position,Hire date\n";
            Browser browser1 = new Browser(), browser2 = new Browser();
            Page page1 = browser1.SignIn("admin", "admin", "/Pages/Administration/UserImport.aspx");
            Page page2 = browser2.SignIn(other.Login, "secret", "/Pages/Administration/UserImport.aspx");
            // Both browsers preview their own files before either imports, so each import must use
            // the file that browser previewed and not the last file uploaded by anyone.
            page1.Attach("RadUploadCSV$file0", "a.csv", Encoding.UTF8.GetBytes(header + "Ann,First,ann@example.com,," + first + ",pw,,,,\n"));
            page2.Attach("RadUploadCSV$file0", "b.csv", Encoding.UTF8.GetBytes(header + "Bob,Second,bob@example.com,," + second + ",pw,,,,\n"));
            page1 = browser1.Post(page1, Values("ButtonShowPreview", "Preview"));
            page2 = browser2.Post(page2, Values("ButtonShowPreview", "Preview"));

            browser1.Post(page1, Values("RadButtonConfirmUpload", "Import"));
            Assert.NotNull(UserByLogin(first));
            // At this point only the first browser has imported, so the second user must not exist
            // yet.
            Assert.Null(UserByLogin(second));
            browser2.Post(page2, Values("RadButtonConfirmUpload", "Import"));
            Assert.NotNull(UserByLogin(second));
        }

        [Fact]
        public void CsvPreviewShowsTheFirstTenRows()
        {
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Default2.aspx");
            // Preview is posted three times: first with no file, then with an empty file, and then
            // with twelve data rows.
            page = browser.Post(page, Values("BUttonImportUsers", "Preview"));
            page.Attach("RadUploadCSV$file0", "empty.csv", new byte[0]);
            page = browser.Post(page, Values("BUttonImportUsers", "Preview"));
            // Data rows are row0 to row11. Showing only the first ten means row0 to row9 appear,
            // so row9 is present and row10 is not.
            page.Attach("RadUploadCSV$file0", "t.csv", Encoding.UTF8.GetBytes("Name,Value\n" + string.Concat(Enumerable.Range(0, 12).Select(i => "row" + i + ",v\n"))));

            page = browser.Post(page, Values("BUttonImportUsers", "Preview"));

            Assert.Contains("row9", page.Text);
            Assert.DoesNotContain("row10", page.Text);
        }

        [Fact]
        public void DepartmentTreeAddsAndDeletesABranch()
        {
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/Administration/DepartmentManagement.aspx");
            string name = Database.Unique("Dept"), child = Database.Unique("Sub");

            // With nothing selected, the first node becomes a root and is then shown as selected,
            // so the second Add creates its child.
            page = browser.Post(page, Values("RadTextBoxNode", name, "RadButtonAddNode", "Add"));
            Assert.Contains("Selected: " + name, page.Text);
            page = browser.Post(page, Values("RadTextBoxNode", child, "RadButtonAddNode", "Add"));
            using (BSCEntities db = Database.Open())
            {
                SBU parent = db.SBUs.Single(s => s.Name == name);
                Assert.Null(parent.Superior_SBU_FK);
                Assert.Equal(parent.SBU_ID, db.SBUs.Single(s => s.Name == child).Superior_SBU_FK);
            }

            // Takes the node's "c:..." path from the tree view's postback call that comes just
            // before the node's text; &#39; is an HTML-encoded apostrophe. Posting that path as
            // RadTreeView1's event argument selects the node.
            string path = Regex.Match(page.Html, "&#39;(c:[0-9_]+)&#39;\\)\">" + name + "<").Groups[1].Value;
            page = browser.Post(page, eventTarget: "RadTreeView1", eventArgument: path);
            page = browser.Post(page, Values("RadButtonDeleteNode", "Delete"));

            Assert.DoesNotMatch("\\)\">" + name + "<", page.Html);
            // Deleting the parent also removes the child it had.
            using (BSCEntities db = Database.Open()) Assert.False(db.SBUs.Any(s => s.Name == name || s.Name == child));
        }

        [Fact]
        public void EmployeePickerListsTheChosenDepartmentsEmployees()
        {
            SBU sbu = new SBU { Name = Database.Unique("Dept") };
            using (BSCEntities db = Database.Open())
            {
                db.AddToSBUs(sbu);
                db.SaveChanges();
            }
            User inside = Database.AddUser("Employee", sbu.SBU_ID), outside = Database.AddUser("Employee");
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/SBUEmployees.aspx");
            // Before a department is chosen, the list includes a user who is in no department.
            Assert.Contains(outside.Lastname, page.Text);

            page = browser.Post(page, Values("RadComboBoxDepartment", sbu.SBU_ID.ToString()), "RadComboBoxDepartment");

            // After the department is chosen, only its employee shows.
            Assert.Contains(inside.Lastname, page.Text);
            Assert.DoesNotContain(outside.Lastname, page.Text);
        }

        [Fact]
        public void RolesAreAddedAndEdited()
        {
            string name = Database.Unique("Role"), renamed = Database.Unique("Role");
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/TestWebUserEditForm.aspx");

            page = browser.Post(page, eventTarget: "InitInsertButton");
            page = browser.Post(page, Values("Role", name, "Button1", "Save"));
            page = browser.Post(page, eventTarget: RowButton(page, name, "EditButton"));
            page = browser.Post(page, Values("Role", renamed, "Button1", "Save"));

            Assert.Contains(renamed, page.Text);
            // The renamed role is deleted afterwards so it is not left in the shared database.
            using (BSCEntities db = Database.Open())
            {
                Role role = db.Roles.Single(r => r.Name == renamed);
                db.Roles.DeleteObject(role);
                db.SaveChanges();
            }
        }

        [Fact]
        public void EmptyAdministrationPagesOpen()
        {
            Browser browser = new Browser();
            // Only the page headings are checked; the later Gets use the same browser after the
            // one sign-in.
            Assert.Contains("Administrator", browser.SignIn("admin", "admin", "/Pages/Administrator/Administrator.aspx").Text);
            Assert.Contains("Users", browser.Get("/Pages/Administration/UserManagement2.aspx").Text);
            Assert.Contains("Users", browser.Get("/Pages/Administration/UserManagement3.aspx").Text);
        }

        /// <summary>
        /// The demo rows have fixed keys, so the company is emptied first; this deletes every other
        /// test's rows too (all tests make their own data), and keeps the administrator, who is signed in.
        /// </summary>
        [Fact]
        public void DemoDataIsInsertedThenAllDataButTheSignedInUsersIsDeleted()
        {
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/Administration/DemoData.aspx");
            page = browser.Post(page, Values("RadButtonDeleteAllData", "Delete all data"));

            page = browser.Post(page, Values("RadButtonInsertDemoData", "Insert demo data"));
            Assert.Contains("Demo data inserted", page.Text);
            using (BSCEntities db = Database.Open())
            {
                // Only the three demo departments exist, because the earlier delete removed every
                // other department.
                Assert.Equal(new[] { "Development", "Headquarters", "Sales" }, db.SBUs.Select(s => s.Name).OrderBy(n => n).ToArray());
                Assert.Equal(7, db.Users.Count());
            }
            // A second insert is refused because the demo rows are already there.
            page = browser.Post(page, Values("RadButtonInsertDemoData", "Insert demo data"));
            Assert.Contains("Demo data could not be inserted", page.Text);

            page = browser.Post(page, Values("RadButtonDeleteAllData", "Delete all data"));
            Assert.Contains("All data but your account was deleted", page.Text);
            using (BSCEntities db = Database.Open())
            {
                // Only the signed-in administrator's account is left, and no departments remain.
                Assert.Equal(new[] { "admin" }, db.Users.Select(u => u.Login).ToArray());
                Assert.False(db.SBUs.Any());
            }
        }
    }
}
