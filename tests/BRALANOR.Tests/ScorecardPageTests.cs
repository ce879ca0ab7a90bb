/*
 * Drives the scorecard pages as an admin or a new manager. A test seeds KPIs, progress rows or
 * users directly through Database, opens a page with Browser, posts form values or control events,
 * then checks both the page text and the saved rows in a newly opened context. AddKpi creates a
 * KPI whose Min and Max are its start and target and whose perspective is the lowest-keyed one, so
 * tests read that perspective back through the KPI's Perspective_FK. Grid actions are reached
 * through RowButton and Row from Browser; Detail turns a grid row name into its first detail
 * table, and Node finds the tree path a node's link posts.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using BRALANOR.Core.DataAccessLayer;
using Xunit;
using static BRALANOR.Tests.Browser;

namespace BRALANOR.Tests
{
    /// <summary>The balanced scorecard pages: targets, solutions, KPIs, progress, cascading, wizard and tasks.</summary>
    public class ScorecardPageTests
    {
        [Fact]
        public void StrategicGoalsAreAddedEditedAndDeleted()
        {
            // The goal is found later by this name with Single, so the test depends on the name
            // being unique.
            string name = Database.Unique("goal");
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/StrategicGoalList.aspx");

            // The insert form is opened first, then filled and saved in a second post.
            page = browser.Post(page, eventTarget: "InitInsertButton");
            page = browser.Post(page, Values("TextBoxName", name, "NumericTextBoxStartValue", "10", "NumericTextBoxTargetValue", "20",
                "TextBoxTargetDescription", "Doubled", "Button1", "Save"));
            Strategic_Target goal = Database.Open().Strategic_Target.Single(t => t.Name == name);
            Assert.Equal(20, goal.Target_Value);
            Assert.Equal("Doubled", goal.Target_Description);

            // The edit form must come back with the start value 10 saved at insert.
            page = browser.Post(page, eventTarget: RowButton(page, name, "EditButton"));
            Assert.Equal("10", page.Fields[page.Name("NumericTextBoxStartValue")]);
            page = browser.Post(page, Values("TextBoxName", name + "b", "NumericTextBoxStartValue", "15", "Button1", "Save"));
            Assert.Contains(name + "b", page.Text);
            Assert.Equal(15, Database.Open().Strategic_Target.Single(t => t.Strategic_Target_ID == goal.Strategic_Target_ID).Start_Value);

            // The renamed goal has name as a prefix, so DoesNotContain(name) rules out both the
            // old and the new name on the page.
            page = browser.Post(page, eventTarget: RowButton(page, name + "b", "BT_Delete"));
            Assert.DoesNotContain(name, page.Text);
            Assert.False(Database.Open().Strategic_Target.Any(t => t.Strategic_Target_ID == goal.Strategic_Target_ID));
        }

        [Fact]
        public void BusinessTargetsSolutionsAndKpisAreManagedInOneGrid()
        {
            string target = Database.Unique("target"), solution = Database.Unique("solution"), kpi = Database.Unique("kpi");
            // The second perspective by key, which needs at least two; AddKpi uses the first, so
            // choosing another shows that the page saved the pick.
            string perspective = Database.Open().Perspectives.OrderBy(p => p.Perspective_ID).Skip(1).First().Perspective_ID.ToString();
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/BSC_Setup/Manager/BusinessTargetManagement.aspx");

            page = browser.Post(page, eventTarget: "InitInsertButton");
            page = browser.Post(page, Values("TextBoxName", target, "ComboBoxPerspective", perspective, "RadDatePickerExpectedDate", "2030-06-30", "Button1", "Save"));
            Strategic_Target added = Database.Open().Strategic_Target.Include("Strategy_Node").Single(t => t.Name == target);
            Assert.Equal(perspective, added.Perspective_FK.ToString());
            Assert.Equal(new DateTime(2030, 6, 30), added.ExpectedDate);
            // A new target gets exactly one strategy node, on map 1.
            Assert.Equal(1, added.Strategy_Node.Single().Strategy_Map_FK);

            string row = Row(page, target);
            // Expands the row, then opens the insert form of its detail table, whose name Detail
            // derives from the row's.
            page = browser.Post(page, eventTarget: row + "$ExpandButton");
            page = browser.Post(page, eventTarget: Detail(row) + "$ct$InitInsertButton");
            page = browser.Post(page, Values("RadTextBoxSolution", solution, "Button1", "Save"));
            Assert.Equal(added.Strategic_Target_ID, Database.Open().Business_Solution.Single(s => s.Solution == solution).Strategic_Target_FK);
            page = browser.Post(page, eventTarget: RowButton(page, solution, "EditButton"));
            page = browser.Post(page, Values("RadTextBoxSolution", solution + "b", "Button1", "Save"));
            Business_Solution saved = Database.Open().Business_Solution.Single(s => s.Solution == solution + "b");

            row = Row(page, solution + "b");
            page = browser.Post(page, eventTarget: row + "$ExpandButton");
            page = browser.Post(page, eventTarget: Detail(row) + "$ct$InitInsertButton");
            // Min and Max are expected to come from start and target, and the current value starts
            // at the start value 10.
            page = browser.Post(page, Values("RadTextBoxName", kpi, "RadComboBox1", perspective, "RadNumericTextBoxWeight", "20",
                "RadNumericTextBoxStartValue", "10", "RadNumericTextBoxTargetValue", "50", "Button1", "Save"));
            KPI created = Database.Open().KPIs.Single(k => k.Name == kpi);
            Assert.Equal(saved.ID, created.Solution_FK);
            Assert.Equal(perspective, created.Perspective_FK.ToString());
            Assert.Equal(new[] { 20.0, 10, 50, 10 }, new[] { created.Weight, created.Min, created.Max, created.Current_Value });

            page = browser.Post(page, eventTarget: RowButton(page, kpi, "EditButton"));
            Assert.Equal(perspective, page.Fields[page.Name("RadComboBox1")]);
            // Editing the current value to 30 must reach the stored KPI.
            page = browser.Post(page, Values("RadNumericTextBoxCurrentValue", "30", "Button1", "Save"));
            Assert.Equal(30, Database.Open().KPIs.Single(k => k.KPI_ID == created.KPI_ID).Current_Value);

            page = browser.Post(page, eventTarget: RowButton(page, target, "EditButton"));
            page = browser.Post(page, Values("TextBoxName", target + "b", "Button1", "Save"));
            Assert.Contains(target + "b", page.Text);

            // Deleting the target also removes its solution, which is checked by key in the
            // database.
            page = browser.Post(page, eventTarget: RowButton(page, target + "b", "BT_Delete"));
            Assert.DoesNotContain(target, page.Text);
            Assert.False(Database.Open().Business_Solution.Any(s => s.ID == saved.ID));
        }

        [Fact]
        public void CascadingAKpiGivesEachChosenEmployeeAPersonalKpi()
        {
            Browser browser = new Browser();
            browser.SignIn("admin", "admin");
            // The same steps run on the manager page and the setup page, each with its own new KPI
            // and two employees.
            foreach (string path in new[] { "/Pages/BSC_Setup/Manager/CascadingKPI.aspx", "/Pages/BSC_Setup/CascadingKPI.aspx" })
            {
                KPI kpi = AddKpi(Database.Unique("kpi"), 0, 0, 100, 0);
                User one = Database.AddUser("Employee"), two = Database.AddUser("Employee");
                Page page = browser.Get(path);

                // Selecting the KPI fills the dkpi detail form with its name.
                page = browser.Post(page, eventTarget: RowButton(page, kpi.Name, "BT_Select"));
                Assert.Equal(kpi.Name, page.Fields[page.Name("dkpi$TextBoxName")]);
                // Ticking the inferior departments before choosing a department leaves the list empty.
                page = browser.Post(page, Values("RadComboBoxType", "SBU"), "RadComboBoxType");
                page = browser.Post(page, Values("CheckBoxInferiorSBUs", "on"), "CheckBoxInferiorSBUs");
                page = browser.Post(page, Values("RadComboBoxType", "All"), "RadComboBoxType");
                // With the type set to All, the employees are picked by key, one per Add checked
                // post.
                page = browser.Post(page, Values("RadListBoxFiltered", one.ID.ToString(), "RadButton1", "Add checked"));
                page = browser.Post(page, Values("RadListBoxFiltered", two.ID.ToString(), "RadButton1", "Add checked"));
                // Creating links makes one personal KPI per chosen employee, named with the
                // (Personal) prefix and bound to the KPI.
                page = browser.Post(page, Values("RadButtonCreateLink", "Create personal KPIs"));

                Assert.Contains("(Personal) " + kpi.Name + " " + two.Fullname, page.Text);
                var links = Database.Open().Personal_KPI.Where(p => p.KPI_FK == kpi.KPI_ID).ToList();
                // Exactly the two chosen users must be linked, compared sorted by key.
                Assert.Equal(new[] { one.ID, two.ID }, links.Select(p => p.User_FK).OrderBy(id => id));
                Assert.All(links, p => Assert.Equal("(Personal) " + kpi.Name, p.Name));
            }
        }

        [Fact]
        public void DrillingGoesFromTargetToTheEmployeesPersonalKpi()
        {
            // Target, solution, KPI and personal KPI are seeded as one chain; the new target is
            // saved through the solution's navigation property.
            BSCEntities context = Database.Open();
            User employee = Database.AddUser("Employee");
            var target = new Strategic_Target { Name = Database.Unique("target") };
            var solution = new Business_Solution { Solution = Database.Unique("solution"), Strategic_Target = target };
            context.AddToBusiness_Solution(solution);
            context.SaveChanges();
            KPI kpi = AddKpi(Database.Unique("kpi"), 0, 0, 100, 0, solution.ID);
            string personal = Database.Unique("pkpi");
            context.AddToPersonal_KPI(new Personal_KPI { Name = personal, Description = "Calls a week", Weight = 100, User_FK = employee.ID, KPI_FK = kpi.KPI_ID });
            context.SaveChanges();

            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/BSC_Setup/DrillingKPI.aspx");
            // Each level is expanded by posting t: with its node path, read from the page returned
            // by the previous post.
            foreach (string level in new[] { target.Name, solution.Solution, kpi.Name })
                page = browser.Post(page, eventTarget: "RadTreeView1", eventArgument: "t:" + Node(page, level));
            // The c: argument selects the personal KPI node, whose details then appear.
            page = browser.Post(page, eventTarget: "RadTreeView1", eventArgument: "c:" + Node(page, personal));

            Assert.Contains("Personal_KPI: " + personal + " Description: Calls a week Employee: " + employee.Fullname, page.Text);
        }

        [Fact]
        public void ScorecardShowsThePickedDayAndTheFortnightBeforeIt()
        {
            // Weight 10, range 0 to 100, current 50; the second KPI has every value 0.
            KPI kpi = AddKpi(Database.Unique("kpi"), 10, 0, 100, 50);
            KPI unfinished = AddKpi(Database.Unique("kpi"), 0, 0, 0, 0);
            BSCEntities context = Database.Open();
            // Progress rows for the three days before today, with current values 40, 30 and 20.
            for (int day = 1; day <= 3; day++)
                context.KPI_Progress.AddObject(new KPI_Progress { KPI_FK = kpi.KPI_ID, Date = DateTime.Today.AddDays(-day), Start_Value = 0,
                    Target_Value = 100, Current_Value = 50 - 10 * day, Min = 0, Max = 100, Weight = 10 });
            context.SaveChanges();
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/BSC_Setup/Manager/BSCProgress.aspx");
            // For today, the row shows the KPI's own current value 50; the all-zero KPI shows NaN
            // after its weight 0.
            Assert.Contains(kpi.Name + " KPI 10 50.00 50.00 0 50 100", page.Text);
            Assert.Contains(unfinished.Name + " KPI 0 NaN", page.Text);

            // Picking two days ago switches the row to that day's progress value 30; the all-zero
            // KPI has no progress row and is left out.
            page = browser.Post(page, eventTarget: "RadCalendar1", eventArgument: "d:" + DateTime.Today.AddDays(-2).ToString("yyyyMMdd"));
            Assert.Contains(kpi.Name + " KPI 10 30.00 30.00 0 30 100", page.Text);
            Assert.DoesNotContain(unfinished.Name, page.Text);

            // Its chart must start at three days ago with 20, the oldest seeded row, which lies
            // within the fortnight before the picked day.
            page = browser.Post(page, eventTarget: RowButton(page, kpi.Name, "BT_Select"));
            string day3 = DateTime.Today.AddDays(-3).ToString("d", new CultureInfo("en-US"));
            Assert.Contains("KPI: " + kpi.Name + " Current_Value Start_Value Target_Value " + day3 + " 20 0 100 Marked zones", page.Text);
        }

        [Fact]
        public void ChartOfANewKpiOpensEmptyAndTheScorecardChartShowsDaysInOrder()
        {
            // fresh has no progress rows, while kpi gets seven rows inserted out of date order.
            KPI fresh = AddKpi(Database.Unique("kpi"), 0, 0, 100, 0);
            KPI kpi = AddKpi(Database.Unique("kpi"), 0, 0, 100, 50);
            BSCEntities context = Database.Open();
            foreach (int day in new[] { 3, 10, 1, 12, 5, 8, 2 })
                context.KPI_Progress.AddObject(new KPI_Progress { KPI_FK = kpi.KPI_ID, Date = DateTime.Today.AddDays(-day), Start_Value = 0,
                    Target_Value = 100, Current_Value = 50, Max = 100, Weight = 10 });
            context.SaveChanges();
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/BSC_Setup/Manager/BSCProgress.aspx");

            page = browser.Post(page, eventTarget: RowButton(page, fresh.Name, "BT_Select"));
            // A KPI without progress shows the empty-series message instead of a chart.
            Assert.Contains("KPI: " + fresh.Name + ": There is no or empty series", page.Text);

            page = browser.Post(page, eventTarget: RowButton(page, "Balance Scorecard", "BT_Select"));
            // Every en-US M/d/yyyy date after the BSC Progress heading is read in page order. The
            // dates must include 12 days ago and already be ascending, although the rows were
            // inserted unsorted.
            var days = Regex.Matches(page.Text.Substring(page.Text.IndexOf("BSC Progress")), "\\d+/\\d+/\\d{4}").Cast<Match>()
                .Select(m => DateTime.Parse(m.Value, new CultureInfo("en-US"))).ToList();
            Assert.Contains(DateTime.Today.AddDays(-12), days);
            Assert.Equal(days.OrderBy(d => d), days);
        }

        [Fact]
        public void ScorecardAndPerspectiveChartsShowTheWeightedProgress()
        {
            KPI a = AddKpi(Database.Unique("kpi"), 30, 0, 100, 50), b = AddKpi(Database.Unique("kpi"), 10, 0, 100, 90);
            // A random day 100 to 2099 days ago, since Next(2000) returns 0 to 1999.
            DateTime day = DateTime.Today.AddDays(-100 - new Random().Next(2000));
            BSCEntities context = Database.Open();
            // Each progress row copies its KPI's weight and current value.
            foreach (KPI kpi in new[] { a, b })
                context.KPI_Progress.AddObject(new KPI_Progress { KPI_FK = kpi.KPI_ID, Date = day, Start_Value = 0,
                    Target_Value = 100, Current_Value = kpi.Current_Value, Max = 100, Weight = kpi.Weight });
            context.SaveChanges();
            // Both KPIs use the perspective AddKpi picked, so the perspective chart holds the same
            // two rows as the scorecard chart.
            string perspective = context.Perspectives.Single(p => p.Perspective_ID == a.Perspective_FK).Name;
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/BSC_Setup/Manager/BSCProgress.aspx");
            // The calendar is set to the day after the seeded one.
            page = browser.Post(page, eventTarget: "RadCalendar1", eventArgument: "d:" + day.AddDays(1).ToString("yyyyMMdd"));

            foreach (string row in new[] { "Balance Scorecard", perspective })
            {
                page = browser.Post(page, eventTarget: RowButton(page, row, "BT_Select"));
                // Weighted by 30 and 10, (30 × 50 + 10 × 90) / 40 = 2400 / 40 = 60 on both charts.
                Assert.Contains(day.ToString("d", new CultureInfo("en-US")) + " 60 ", page.Text);
            }
        }

        [Fact]
        public void WeightsNotAddingUpTo100AreWarnedAboutAndEvened()
        {
            // Sums the weights of all KPIs already in the database; DefaultIfEmpty makes an empty
            // table give 0.
            int others = Database.Open().KPIs.Select(k => k.Weight).DefaultIfEmpty(0).Sum();
            // Picks 7 unless that would make exactly 100, and then picks 8, so the total is never
            // 100; with others at 93 the weight is 8 and the warning shows 101 %.
            int weight = others + 7 == 100 ? 8 : 7;
            KPI kpi = AddKpi(Database.Unique("kpi"), weight, 0, 100, 0);
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/BSC_Setup/Manager/BSCProgress.aspx");
            Assert.Contains("Sum of weights have to be 100%. Currenty it is " + (others + weight) + "%", page.Text);

            // The check then covers every KPI in the database, not only this one: the sum must be
            // 100, with weights differing by at most 1.
            page = browser.Post(page, Values("RadButtonAssignWeights", "Assign even weights"));
            Assert.DoesNotContain("Sum of weights", page.Text);
            var weights = Database.Open().KPIs.Select(k => k.Weight).ToList();
            Assert.Equal(100, weights.Sum());
            Assert.InRange(weights.Max() - weights.Min(), 0, 1);
        }

        [Fact]
        public void EditingValuesChangesTheKpiTodayAndThatDaysProgressBefore()
        {
            KPI kpi = AddKpi(Database.Unique("kpi"), 10, 0, 100, 50);
            BSCEntities context = Database.Open();
            // Yesterday's progress row for the KPI, with current value 40.
            context.KPI_Progress.AddObject(new KPI_Progress { KPI_FK = kpi.KPI_ID, Date = DateTime.Today.AddDays(-1), Target_Value = 100, Current_Value = 40, Max = 100, Weight = 10 });
            context.SaveChanges();
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/BSC_Setup/Manager/BSCProgress.aspx");

            page = browser.Post(page, eventTarget: RowButton(page, kpi.Name, "EditButton"));
            // Saving while today is chosen updates the KPI row itself to 70.
            page = browser.Post(page, Values("RadNumericTextBoxCurrentValue", "70", "RadButtonUpdate", "Save"));
            Assert.Contains(kpi.Name + " KPI 10 70.00 70.00 0 70 100", page.Text);

            // After yesterday is picked, the same edit goes to that day's progress row, giving 45
            // there while the KPI keeps 70.
            page = browser.Post(page, eventTarget: "RadCalendar1", eventArgument: "d:" + DateTime.Today.AddDays(-1).ToString("yyyyMMdd"));
            page = browser.Post(page, eventTarget: RowButton(page, kpi.Name, "EditButton"));
            page = browser.Post(page, Values("RadNumericTextBoxCurrentValue", "45", "RadButtonUpdate", "Save"));
            Assert.Contains(kpi.Name + " KPI 10 45.00 45.00 0 45 100", page.Text);

            BSCEntities check = Database.Open();
            Assert.Equal(70, check.KPIs.Single(k => k.KPI_ID == kpi.KPI_ID).Current_Value);
            Assert.Equal(45, check.KPI_Progress.Single(p => p.KPI_FK == kpi.KPI_ID).Current_Value);
        }

        [Fact]
        public void ManagerEditsTheirEmployeesPersonalKpis()
        {
            User manager = Database.AddUser("Manager");
            User employee = Database.AddUser("Employee", manager: manager.ID);
            string name = Database.Unique("pkpi");
            Browser browser = new Browser();
            // Signs in as the new manager, then chooses that manager's employee in the combo box,
            // posting it as the event target.
            Page page = browser.SignIn(manager.Login, "secret", "/Pages/BSC_Setup/PersonalKPIs_new.aspx");
            page = browser.Post(page, Values("RadComboBoxEmployee", employee.ID.ToString()), "RadComboBoxEmployee");

            page = browser.Post(page, eventTarget: "InitInsertButton");
            page = browser.Post(page, Values("RadTextBoxName", name, "RadNumericTextBoxWeight", "40", "RadNumericTextBoxStartValue", "2",
                "RadNumericTextBoxTargetValue", "10", "ButtonUpdate", "Save"));
            // Total is the sum of the employee's personal-KPI weights, here the single 40.
            Assert.Contains("Total 40", page.Text);
            Personal_KPI added = Database.Open().Personal_KPI.Single(p => p.Name == name);
            // The current value starts at the start value 2.
            Assert.Equal(new double?[] { 2, 10, 2 }, new[] { added.StartValue, added.TargetValue, added.CurrentValue });
            Assert.Equal(employee.ID, added.User_FK);

            page = browser.Post(page, eventTarget: RowButton(page, name, "EditButton"));
            page = browser.Post(page, Values("RadNumericTextBoxCurrentValue", "5", "ButtonUpdate", "Save"));
            Assert.Equal(5, Database.Open().Personal_KPI.Single(p => p.Personal_KPI_ID == added.Personal_KPI_ID).CurrentValue);

            page = browser.Post(page, eventTarget: RowButton(page, name, "BT_Delete"));
            Assert.False(Database.Open().Personal_KPI.Any(p => p.Personal_KPI_ID == added.Personal_KPI_ID));
        }

        [Fact]
        public void ManagerSpreadsHundredEvenlyOverPersonalKpis()
        {
            User manager = Database.AddUser("Manager");
            User employee = Database.AddUser("Employee", manager: manager.ID);
            BSCEntities context = Database.Open();
            // Three KPIs of weight 10 give the total 30.
            for (int i = 0; i < 3; i++)
                context.AddToPersonal_KPI(new Personal_KPI { Name = Database.Unique("pkpi"), Weight = 10, User_FK = employee.ID });
            context.SaveChanges();
            Browser browser = new Browser();
            Page page = browser.SignIn(manager.Login, "secret", "/Pages/BSC_Setup/PersonalKPIs_new.aspx");
            page = browser.Post(page, Values("RadComboBoxEmployee", employee.ID.ToString()), "RadComboBoxEmployee");
            Assert.Contains("Total 30", page.Text);

            page = browser.Post(page, Values("RadButtonAssignEvenWeights", "Assign even weights"));
            Assert.Contains("Total 100", page.Text);
            // 100 / 3 gives 33 each with 1 left over, which goes to one KPI: 33, 33, 34.
            Assert.Equal(new[] { 33, 33, 34 }, Database.Open().Personal_KPI.Where(p => p.User_FK == employee.ID).Select(p => p.Weight).OrderBy(w => w));

            // Thirty KPIs of weight 1: 100 / 30 is 3 with 10 left, so weights of 3 and 4 adding up
            // to 100 are expected.
            User many = Database.AddUser("Employee", manager: manager.ID);
            for (int i = 0; i < 30; i++)
                context.AddToPersonal_KPI(new Personal_KPI { Name = Database.Unique("pkpi"), Weight = 1, User_FK = many.ID });
            context.SaveChanges();
            // The page is fetched again and the new employee chosen before the weights are
            // assigned.
            page = browser.Post(browser.Get("/Pages/BSC_Setup/PersonalKPIs_new.aspx"), Values("RadComboBoxEmployee", many.ID.ToString()), "RadComboBoxEmployee");
            page = browser.Post(page, Values("RadButtonAssignEvenWeights", "Assign even weights"));
            var weights = Database.Open().Personal_KPI.Where(p => p.User_FK == many.ID).Select(p => p.Weight).ToList();
            Assert.Equal(100, weights.Sum());
            Assert.All(weights, w => Assert.InRange(w, 3, 4));
        }

        [Fact]
        public void TreeShowsKpisUnderTheirPerspective()
        {
            // The KPI takes the first perspective by key and stays hidden until that perspective's
            // row is expanded.
            KPI kpi = AddKpi(Database.Unique("kpi"), 0, 0, 100, 0);
            string perspective = Database.Open().Perspectives.Single(p => p.Perspective_ID == kpi.Perspective_FK).Name;
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/BSCTreeView.aspx");
            Assert.DoesNotContain(kpi.Name, page.Text);

            page = browser.Post(page, eventTarget: RowButton(page, perspective, "ExpandCollapseButton"));
            Assert.Contains(kpi.Name + " " + perspective, page.Text);
        }

        [Fact]
        public void WizardSavesTargetSolutionsAndMeasuresWithTheirPerspectives()
        {
            string target = Database.Unique("target"), a = Database.Unique("sol"), b = Database.Unique("sol");
            // Perspectives sorted by key; at least four are needed.
            var perspectives = Database.Open().Perspectives.OrderBy(p => p.Perspective_ID).ToList();
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/WizardBusinessTarget.aspx");
            // The steps are target name, two solutions, three measures, then a perspective for
            // each measure.
            page = browser.Post(page, Values("RadTextBoxBusinessTarget", target, "StartNextButton", "Next"));
            page = browser.Post(page, Values("RadTextBox2", a, "RadTextBox3", b, "StepNextButton", "Next"));
            page = browser.Post(page, Values("RadTextBoxMeasure1", a + "m1", "RadTextBox7", a + "m2", "RadTextBox9", b + "m1", "StepNextButton", "Next"));
            // Selection boxes 1, 2 and 4 get the first, second and fourth perspectives; the
            // summary then lists a's second measure with the second perspective, and b with its
            // measure and the fourth.
            page = browser.Post(page, Values("SelectionPerspective1$RadComboBox1", perspectives[0].Perspective_ID.ToString(),
                "SelectionPerspective2$RadComboBox1", perspectives[1].Perspective_ID.ToString(),
                "SelectionPerspective4$RadComboBox1", perspectives[3].Perspective_ID.ToString(), "StepNextButton", "Next"));
            Assert.Contains(a + "m2 " + perspectives[1].Name + " " + b + " " + b + "m1 " + perspectives[3].Name, page.Text);
            page = browser.Post(page, Values("FinishButton", "Finish"));
            Assert.Contains("Data were successfully saved", page.Text);

            BSCEntities check = Database.Open();
            int id = check.Strategic_Target.Single(t => t.Name == target).Strategic_Target_ID;
            // The saved KPIs of the new target in key order, as solution:name:perspective; the
            // strings are built in memory after ToList.
            var kpis = check.KPIs.Include("Business_Solution").Where(k => k.Business_Solution.Strategic_Target_FK == id).OrderBy(k => k.KPI_ID).ToList()
                .Select(k => k.Business_Solution.Solution + ":" + k.Name + ":" + k.Perspective_FK).ToList();
            Assert.Equal(new[] { a + ":" + a + "m1:" + perspectives[0].Perspective_ID, a + ":" + a + "m2:" + perspectives[1].Perspective_ID,
                b + ":" + b + "m1:" + perspectives[3].Perspective_ID }, kpis);

            // The last step's button leads to the progress page.
            page = browser.Post(page, Values("RadButtonShowProgress", "Show progress"));
            Assert.EndsWith("/Pages/BSC_Setup/Manager/BSCProgress.aspx", page.Url);
        }

        [Fact]
        public void TabWizardMovesFromTargetToSolutionsMeasuresAndSummary()
        {
            string target = Database.Unique("target");
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/WizardBusinessTarget_jQuery1.aspx");
            // Going Next from the target tab copies the target name into the first solution box.
            page = browser.Post(page, Values("RadTextBoxBusinessTarget", target, "PersonalCS1$nextButton", "Next"));
            Assert.Equal(target, page.Fields[page.Name("Solutions1$RadTextBoxSolution1")]);
            page = browser.Post(page, Values("Solutions1$nextButton", "Next"));
            // The selected tab, marked rtsSelected, must be Measures and then Summary.
            Assert.Matches("rtsSelected[^>]*><a[^>]*>Measures<", page.Html);
            page = browser.Post(page, Values("Measures1$nextButton", "Next"));
            Assert.Matches("rtsSelected[^>]*><a[^>]*>Summary<", page.Html);
            Assert.Contains("id=\"ctl00_MainContent_Summary\">", page.Html);
        }

        [Fact]
        public void TasksAreAddedEditedAndDeleted()
        {
            User employee = Database.AddUser("Employee");
            string name = Database.Unique("task");
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", "/Pages/TaskListMoore.aspx");

            page = browser.Post(page, eventTarget: "InitInsertButton");
            // Date fields are posted as yyyy-MM-dd and stored as that day.
            page = browser.Post(page, Values("TextBoxName", name, "NumericTextBoxWeight", "3", "RadDatePickerAssigned", "2030-01-15",
                "ComboBoxUsers", employee.ID.ToString(), "Button1", "Save"));
            Task task = Database.Open().Tasks.Single(t => t.Name == name);
            Assert.Equal(employee.ID, task.User_FK);
            Assert.Equal(new DateTime(2030, 1, 15), task.Date_Assigned);

            page = browser.Post(page, eventTarget: RowButton(page, name, "EditButton"));
            // The edit form shows the assigned employee.
            Assert.Equal(employee.ID.ToString(), page.Fields[page.Name("ComboBoxUsers")]);
            page = browser.Post(page, Values("NumericTextBoxPriority", "2", "Button1", "Save"));
            Assert.Equal(2, Database.Open().Tasks.Single(t => t.Task_ID == task.Task_ID).Priority);

            page = browser.Post(page, eventTarget: RowButton(page, name, "BT_Delete"));
            Assert.False(Database.Open().Tasks.Any(t => t.Task_ID == task.Task_ID));
        }

        [Fact]
        public void StrategyMapPagesOpen()
        {
            Browser browser = new Browser();
            browser.SignIn("admin", "admin");
            // Both strategy map paths must render their heading.
            Assert.Contains("<h2>Strategy map</h2>", browser.Get("/StrategyMap.aspx").Html);
            Assert.Contains("<h2>Strategy map</h2>", browser.Get("/BSC_Setup/Manager/StrategyMap.aspx").Html);
        }

        private static KPI AddKpi(string name, int weight, double start, double target, double current, int? solution = null)
        {
            BSCEntities context = Database.Open();
            // Min and Max copy start and target, the perspective is the lowest-keyed one and the
            // creation date is 30 days ago; SaveChanges fills KPI_ID for the caller.
            KPI kpi = new KPI { Name = name, Weight = weight, Start_Value = start, Target_Value = target, Current_Value = current, Min = start, Max = target,
                Perspective_FK = context.Perspectives.OrderBy(p => p.Perspective_ID).First().Perspective_ID, DateCreated = DateTime.Today.AddDays(-30), Solution_FK = solution };
            context.AddToKPIs(kpi);
            context.SaveChanges();
            return kpi;
        }

        /// <summary>The first detail table under a grid row.</summary>
        private static string Detail(string row)
        {
            // Replaces the last $r marker with $n and appends $v0, so a row named G$ctl00$r3 gives
            // G$ctl00$n3$v0; a row name without $r makes LastIndexOf return -1 and Substring
            // throw.
            int at = row.LastIndexOf("$r");
            return row.Substring(0, at) + "$n" + row.Substring(at + 2) + "$v0";
        }

        /// <summary>The path of the tree view node showing the text.</summary>
        private static string Node(Page page, string text)
        {
            // Finds a link whose text equals the node text and whose markup has c: and the path,
            // followed by an encoded quote and a closing bracket; it returns the digits and
            // underscores of that path, and no match fails the test.
            Match node = Regex.Match(page.Html, "c:([0-9_]+)&#39;\\)\"[^>]*>" + Regex.Escape(text) + "</a>");
            Assert.True(node.Success, "no node " + text);
            return node.Groups[1].Value;
        }
    }
}
