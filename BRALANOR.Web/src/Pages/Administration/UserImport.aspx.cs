/*
 * Imports users from an uploaded CSV file in two steps. The preview click parses the file into a
 * DataTable, caches the whole table under a per-user key for ten minutes and shows its first ten
 * rows. The confirm click takes that table back, validates each row in CheckDataTypes and inserts
 * only the valid rows as User entities with a single SaveChanges. Invalid rows, each with its list
 * of reasons, go to an error grid and to ViewState so the export click can write them out as CSV.
 * Columns are read by position, so column order matters and header names do not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using BRALANOR.Core.BusinessLayer;
using System.Data;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.RoleDataProvider;
using BRALANOR.Core;
using System.Text.RegularExpressions;


namespace BRALANOR.Web.Pages.Administration
{
    public partial class UserImport : MultiLanguagePage
    {
        private static DataTable pokus;


        /// <summary>
        /// The instructions table is only built on the first request; postbacks do not refill the
        /// label.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                ImportInstructions();
            }
        }

        /// <summary>
        /// Turns a tab-separated text file into an HTML table: every line break closes a row and
        /// opens the next, and every tab closes a cell and opens the next. For example, a file
        /// "Name\tText" newline "Email\tAddress" yields
        /// &lt;table&gt;&lt;tr&gt;&lt;td&gt;Name&lt;/td&gt;&lt;td&gt;Text&lt;/td&gt;&lt;/tr&gt;&lt;tr&gt;&lt;td&gt;Email&lt;/td&gt;&lt;td&gt;Address&lt;/table&gt;.
        /// </summary>
        private void ImportInstructions()
        {
            string path = Server.MapPath("~/Resources/import instructions.txt");

            StreamReader sr = File.OpenText(path);
            string s = sr.ReadToEnd();
            string a = s.Replace(Environment.NewLine, "</td></tr><tr><td>");
            string b = a.Replace("\t", "</td><td>");

            LabelInstructions.Text = "<table><tr><td>" + b + "</table>";


        }

        protected void ButtonShowPreview_Click(object sender, EventArgs e)
        {
            PanelSuccess.Visible = false;
            PanelErrors.Visible = false;

            //delete cache if exists
            if (HttpContext.Current.Cache["pokus" + User.Identity.Name] != null)
            {
                // Removing the old entry first matters because the Cache.Add call below leaves an
                // existing entry under the same key in place instead of replacing it.
                HttpContext.Current.Cache.Remove("pokus" + User.Identity.Name);
            }

            // With no file chosen, the handler returns with both result panels hidden and the
            // cache entry already removed.
            if (RadUploadCSV.UploadedFiles.Count == 0)
            {
                //nic nepridas
                return;
            }
            else
            {
                LiteralPreview.Text = "Preview - \"" + RadUploadCSV.UploadedFiles[0].FileName + "\"";

                CSVReader csv = new CSVReader(RadUploadCSV.UploadedFiles[0].InputStream);

                // Stores the headers
                string[] headers = csv.GetCSVLine();

                // an empty file has no header line
                if (headers == null)
                {
                    // Nothing is cached here, so a later confirm click finds no table.
                    return;
                }

                // Create a DataTable for whole file
                DataTable dt = new DataTable();

                // Create a DataTable for correct rows
                DataTable dtCorrect = new DataTable();

                // Create a DataTable for preview 
                DataTable dtPreview = new DataTable();

                
                // Setting the header for DataTables
                foreach (string header in headers)
                {
                    // Create columns in DataTable according to headers 
                    dt.Columns.Add(header);
                    dtCorrect.Columns.Add(header);
                    dtPreview.Columns.Add(header);
                }

                // Each parsed line becomes a row of dt. A line with more fields than there are
                // headers makes Rows.Add throw, while a shorter line leaves the remaining columns
                // as DBNull, which later reads as an empty string.
                string[] lineData;
                int i= 0;
                
                // Fetch rows from CSV
                while ((lineData = csv.GetCSVLine()) != null)
                {
                    bool error = false;

                    // Add row with the CSV data into DataTable
                    dt.Rows.Add(lineData);

                    // The post-increment admits rows while i runs from 0 to 9, so the preview
                    // shows at most ten rows even for a file of 500.
                    if (i++ < 10)
                    {
                        dtPreview.Rows.Add(lineData);
                    }
                }

                // The whole table is cached per user with an absolute expiry of ten minutes and no
                // sliding renewal, so confirmation must come within that window.
                HttpContext.Current.Cache.Add(
                    "pokus" + User.Identity.Name,
                    dt,
                    null,
                    DateTime.Now.AddMinutes(10),
                    System.Web.Caching.Cache.NoSlidingExpiration,
                    System.Web.Caching.CacheItemPriority.Normal,
                    null);

                // Only the first ten rows are bound to the preview grid; dt keeps every row for
                // the upload.
                RadGridPreview.DataSource = dtPreview;
                RadGridPreview.DataBind();

                PanelPreview.Visible = true;
           }
        }

        /// <summary>
        /// Reads back the table cached by the preview step. If that step was never run, or its ten
        /// minutes have passed, the cache returns null and the handler throws.
        /// </summary>
        protected void RadButtonConfirmUpload_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)HttpContext.Current.Cache["pokus" + User.Identity.Name];

            // Because the entry is removed before uploading, a second confirm click for the same
            // preview also ends here.
            if (dt == null)
            {
                throw new Exception("cache expired");
            }

            //delete cache
            HttpContext.Current.Cache.Remove("pokus" + User.Identity.Name);

            // Upload data to database
            UploadDataIntoSql(dt);


        }

        /// <summary>
        /// Builds one User per valid row, using the same column positions that CheckDataTypes
        /// checked. Positions 0 to 9 hold first name, last name, e-mail, roles, login, password,
        /// employee ID, department name, job position and hire date. The header must therefore have
        /// at least ten columns.
        /// </summary>
        private void UploadDataIntoSql(DataTable dt)
        {
            // Check if data is in correct format (e.g. day or year can't include letters)
            DataTable cdt = CheckDataTypes(dt);

            // A single context collects every new user; nothing reaches the database until
            // SaveChanges below.
            BSCEntities bscDatabase = new BSCEntities();

            foreach (DataRow dr in cdt.Rows)
            {
                User user = new User();

                user.Firstname = dr.ItemArray[0].ToString();
                user.Lastname = dr.ItemArray[1].ToString();
                user.Email = dr.ItemArray[2].ToString();

                RoleManager roleManager = new RoleManager();

                // a user holds one role: the first one listed
                string role = dr.ItemArray[3].ToString().Split(';')[0];

                // Default value - Every user has to have at least role Employee
                if (role == "")
                    role = "Employee";

                // For "Manager;Admin" this looks up "Manager"; CheckDataTypes has already
                // confirmed that every listed name exists.
                user.Role_FK = roleManager.GetRole_ID(role);

                user.Login = dr.ItemArray[4].ToString();
                user.Password = dr.ItemArray[5].ToString();
                user.EmployeeID = dr.ItemArray[6].ToString();

                DepartmentManager depManager = new DepartmentManager();

                // The department is optional; a non-empty name has already passed
                // DepartmentExists.
                if (dr.ItemArray[7].ToString() != "")
                {
                    user.SBU_FK = (int)depManager.GetDepartmentID(dr.ItemArray[7].ToString());
                }

                user.Job_Position = dr.ItemArray[8].ToString();

                if (dr.ItemArray[9].ToString() != "")
                {
                    // DateTime.Parse cannot fail here, because rows whose non-empty date failed
                    // TryParse under the same current culture were rejected earlier.
                    user.HireDate = DateTime.Parse(dr.ItemArray[9].ToString());
                }

                bscDatabase.AddToUsers(user);
            }

                // The success panel is shown in every outcome; the literal's text tells which
                // outcome occurred.
                PanelSuccess.Visible = true;

            try
            {
                // All added users are saved in this one call; if it throws, the catch replaces the
                // message.
                bscDatabase.SaveChanges();

                // Example: a file with 12 rows and 9 valid rows gives the partial message, and 0
                // valid rows gives "No valid data".
                if (dt.Rows.Count == cdt.Rows.Count)
                {
                    LiteralSuccess.Text = "Data we uploaded successfully";
                }
                else
                {
                    if (cdt.Rows.Count > 0)
                    {
                        LiteralSuccess.Text = "Some data we uploaded successfully, the others are not valid";
                    }
                    else
                    {
                        LiteralSuccess.Text = "No valid data";
                    }
                }

            }
            catch
            {
                LiteralSuccess.Text = "There was an error in uploading data";
            }
        }

        /// <summary>
        /// Splits the file's rows into valid and invalid ones. Invalid rows are shown in
        /// RadGridErrors together with their reasons, and the preview is hidden; valid rows are
        /// returned unchanged for the upload.
        /// </summary>
        private DataTable CheckDataTypes(DataTable tableWholeFile)
        {
            // Create a DataTable for just correct rows
            DataTable tableCorrect = new DataTable();

            // Create a DataTable for incorrect rows
            DataTable tableError = new DataTable();

            // Setting the header for DataTables
            foreach (DataColumn header in tableWholeFile.Columns)
            {
                // Create columns in DataTable according to headers 
                tableError.Columns.Add(header.ColumnName);
                tableCorrect.Columns.Add(header.ColumnName);
            }

            // The extra column is last, so an error row is the original values followed by the
            // reason text.
            tableError.Columns.Add("Errors");

            EntityRoleDataProvider roleProvider = new EntityRoleDataProvider();
            DepartmentManager depManager = new DepartmentManager();


            // Check every data in tablaWholeFile
            // If data is correct add row into tableCorrect
            // If data is not correct add row into tableError and specify the reason
            foreach (DataRow dr in tableWholeFile.Rows)
            {
                bool error = false;

                // Reasons are joined with ", ", e.g. an empty first name plus a bad address gives
                // "Firstname is empty, Invalid e-mail".
                string errors = "";

                object[] ia = dr.ItemArray;

                if (ia[0].ToString() == "")
                {
                    error = true;
                    if (errors == "")
                    {
                        errors = "Firstname is empty";
                    }
                    else
                    {
                        errors = errors + ", Firstname is empty";
                    }
                }
                if (ia[1].ToString() == "")
                {
                    error = true;
                    if (errors == "")
                    {
                        errors = "Lastname is empty";
                    }
                    else
                    {
                        errors = errors + ", Lastname is empty";
                    }
                }
                // An empty or DBNull e-mail reads as "" and fails the pattern, so e-mail is
                // effectively required.
                if (!IsValidEmailAddress(ia[2].ToString()))
                {
                    error = true;
                    if (errors == "")
                    {
                        errors = "Invalid e-mail";
                    }
                    else
                    {
                        errors = errors + ", Invalid e-mail";
                    }
                }

                // a row can list 1...n roles therefore splitting each role name
                string[] roles = ia[3].ToString().Split(';');

                // checking each role name if it exists in database
                foreach (string role in roles)
                {
                    // if no roles are given UploadDataIntoSql assigns at least role Employee
                    if (role != "" && !roleProvider.RoleExists(role))
                    {
                        error = true;
                        if (errors == "")
                        {
                            errors = "Invalid Role name";
                        }
                        else
                        {
                            errors = errors + ", Invalid Role name";
                        }

                        // Stops at the first unknown role, so a row gets at most one role message
                        // even when several names are unknown; empty entries such as the trailing
                        // one in "Manager;" are skipped.
                        break;
                    }
                }

                string depName = ia[7].ToString();

                // An empty department name is accepted and simply leaves the user without one.
                if (depName != "" && !depManager.DepartmentExists(depName))
                {
                    error = true;
                    if (errors == "")
                    {
                        errors = "Invalid department name";
                    }
                    else
                    {
                        errors = errors + ", Invalid department name";
                    }
                    
                }

                DateTime date;
                // An empty hire date is accepted; a non-empty one must parse under the current
                // culture.
                if (ia[9].ToString() != "" && !DateTime.TryParse(ia[9].ToString(), out date))
                {
                    error = true;
                    if (errors == "")
                    {
                        errors = "Invalid hire date";
                    }
                    else
                    {
                        errors = errors + ", Invalid hire date";
                    }
                }

                // add incorrect rows into tableError, correct rows into tableCorrect
                if (error)
                {

                    // One slot more than the row has, for the Errors column.
                    string[] strArray = new string[dr.ItemArray.Length + 1];

                    for (int i = 0; i < dr.ItemArray.Length; i++)
                    {
                        strArray[i] = dr.ItemArray[i].ToString();
                    }

                    strArray[dr.ItemArray.Length] = errors;

                    tableError.Rows.Add(strArray);

                }
                else
                {
                    // Valid rows keep their original values in their original column order.
                    tableCorrect.Rows.Add(dr.ItemArray);
                }
            }




            // tableError carries wrong rows
            if (tableError.Rows.Count > 0)
            {
                RadGridErrors.DataSource = tableError;
                // Stored in ViewState so the export click, on a later postback, can rebind the
                // grid without re-reading the file.
                ViewState["tableError"] = tableError;
                RadGridErrors.DataBind();
                PanelErrors.Visible = true;

                // Don't show tableCorrect in a preview
                PanelPreview.Visible = false;

            }



            // May be empty when no row passed; the caller reports that as "No valid data".
            return tableCorrect;
        }

        public static bool IsValidEmailAddress(string sEmail)
        {
            if (sEmail == null)
            {
                return false;
            }
            else
            {
                // the following full email validation was taken from http://www.regular-expressions.info/email.html
                return Regex.IsMatch(sEmail, @"
                    ^
                    [-a-zA-Z0-9][-.a-zA-Z0-9]*
                    @
                    [-.a-zA-Z0-9]+
                    (\.[-.a-zA-Z0-9]+)*
                    \.
                    (
                    com|edu|info|gov|int|mil|net|org|biz|
                    name|museum|coop|aero|pro
                    |
                    [a-zA-Z]{2}
                    )
                    $", RegexOptions.IgnorePatternWhitespace);
            }
        }

        /// <summary>
        /// Exports the error rows as CSV in a new window.
        /// </summary>
        protected void RadButtonExportCSV_Click(object sender, EventArgs e)
        {
            // nastaveni exportu
            RadGridErrors.ExportSettings.OpenInNewWindow = true;

            // zobrazeni vsech sloupcu, defaultne jsou zobrazeny pouze prvni 3
            foreach (GridColumn column in RadGridErrors.MasterTableView.RenderColumns)
            {
                column.Visible = true;
            }
            // The grid has no data source after a postback, so it is rebound from the table saved
            // in ViewState before exporting.
            RadGridErrors.DataSource = ViewState["tableError"];
            RadGridErrors.Rebind();

            // export
            RadGridErrors.MasterTableView.ExportToCSV();
        }

        protected void ImageButtonZip_Click(object sender, ImageClickEventArgs e)
        {
            // Sends the browser to the packaged instructions archive.
            Response.Redirect("~/Resources/import instructions.zip");
        }




    }
}
