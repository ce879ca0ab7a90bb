/*
 * Runs each reporting page through the Browser and checks its text or posted fields against data
 * the test writes first. AddEvaluation seeds an evaluation period, one category with two
 * questions, and two evaluated employees with answers and personal KPIs, so every expected figure
 * can be worked out from those few values. Ensure creates the fixed-key rows some pages read, and
 * AddAnswers seeds survey answers, each with a given number of users choosing it. SelectPeriod,
 * SignIn and Post come from the statically imported Browser, while Field and Table pull single
 * values or table cells out of the returned page.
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
    /// <summary>Reports through the running program, each on evaluations and surveys the test makes.</summary>
    public class ReportPageTests
    {
        /// <summary>
        /// Common folder of the report pages; each test appends a page file name.
        /// </summary>
        private const string Reporting = "/Pages/Reporting/";

        /// <summary>
        /// Keys and generated names from one AddEvaluation call, used by the tests to build the
        /// expected text; NoReward is set only when a new period was created.
        /// </summary>
        private class Evaluation
        {
            public int ID, NoReward;
            public User A, B;
            public string Category, Q1, Q2;
        }

        [Fact]
        public void AverageCompetenciesAreChartedForTheChosenEvaluation()
        {
            Evaluation ev = AddEvaluation();
            Page page = SelectPeriod(new Browser(), Reporting + "AverageCompetencies.aspx", ev.ID);
            Assert.Contains(ev.Category + " 70 Marked zones: 0 – 40, 40 – 90", page.Text);
            // A answers 4 and 5 and B answers 2 and 3, so the category mean is 14 / 4 = 3.5, shown
            // with 70, which is 3.5 out of the maximum 5 as a percentage. The same rule gives
            // question one (4 and 2) mean 3 and 60, and question two (5 and 3) mean 4 and 80.
            Assert.Contains(ev.Category + " 3.5 70", page.Text);
            Assert.Contains(ev.Q1 + " 60", page.Text);
            Assert.Contains(ev.Q1 + " " + ev.Category + " 3 60", page.Text);
            Assert.Contains(ev.Q2 + " " + ev.Category + " 4 80", page.Text);
        }

        [Fact]
        public void EvaluationStatisticsCountAndRangeTheAnswers()
        {
            Evaluation ev = AddEvaluation();
            Page page = SelectPeriod(new Browser(), Reporting + "EvaluationStatics.aspx", ev.ID);
            // Each row reads count, mean, lowest and highest answer: the category has four answers
            // (2 to 5, mean 3.5) and each question has two, question one 2 and 4 with mean 3,
            // question two 3 and 5 with mean 4.
            Assert.Contains(ev.Category + " 4 3.5 2 5", page.Text);
            Assert.Contains(ev.Q1 + " " + ev.Category + " 2 3 2 4", page.Text);
            Assert.Contains(ev.Q2 + " " + ev.Category + " 2 4 3 5", page.Text);
        }

        /// <summary>The two employee reports show evaluation 28, which is made when missing.</summary>
        [Fact]
        public void EmployeesPKPIShowsEachEmployeesWeightedScore()
        {
            // Evaluation28 returns the fixed key, so the new category and employees are added to
            // that period and NoReward stays 0.
            Evaluation ev = AddEvaluation(Evaluation28());
            Page page = new Browser().SignIn("admin", "admin", Reporting + "EmployeesPKPI.aspx");
            // The expected figures are a tenth of the weight-times-score sums: A has 60 × 80 + 40
            // × 50 = 6800, giving 680, and B has 100 × 90 = 9000, giving 900; the trailing space
            // keeps 680 from matching inside a longer number.
            Assert.Contains("Test " + ev.A.Lastname + " 680 ", page.Text);
            Assert.Contains("Test " + ev.B.Lastname + " 900 ", page.Text);
        }

        [Fact]
        public void EmployeesReportShowsPersonalKPIsAndCompetenciesPerEmployee()
        {
            Evaluation ev = AddEvaluation(Evaluation28());
            Page page = new Browser().SignIn("admin", "admin", Reporting + "EmployeesReport.aspx");
            // A's summary row shows the 6800 total and the count of its two personal KPIs; the
            // rows after it list each KPI with weight, score and their product, for example 60 ×
            // 80 = 4800 and 100 × 90 = 9000.
            Assert.Contains("Test " + ev.A.Lastname + " 6800 2 ", page.Text);
            Assert.Contains(ev.A.ID + " Test " + ev.A.Lastname + " 60 80 4800 ", page.Text);
            Assert.Contains(ev.B.ID + " Test " + ev.B.Lastname + " 100 90 9000 ", page.Text);
            // Competency rows give each employee's mean answer and answer count: A has (4 + 5) / 2
            // = 4.5 and B has (2 + 3) / 2 = 2.5.
            Assert.Contains("Test " + ev.A.Lastname + " " + ev.Category + " 4.5 2 ", page.Text);
            Assert.Contains("Test " + ev.B.Lastname + " " + ev.Category + " 2.5 2 ", page.Text);
        }

        /// <summary>
        /// Bonus 10000 with 20 % for competencies leaves 8000 for two employees: 4000 each at most,
        /// paid in proportion to the personal-KPI score. A period without reward shows a notice.
        /// </summary>
        [Fact]
        public void TopPKPIsEmployeesSharesThePersonalKPIBonus()
        {
            Evaluation ev = AddEvaluation();
            Page page = SelectPeriod(new Browser(), Reporting + "TopPKPIsEmployees.aspx", ev.ID);
            // From the rewarded period: the 10000 total bonus minus the 20 % slider share leaves
            // 8000, split over the two evaluated employees as at most 4000 each.
            Assert.Equal("8000.00", Field(page, "RadNumericTextBoxCurrentBonusForPKPIs"));
            Assert.Equal("2", Field(page, "RadNumericTextBoxNumberOfEvaluatedEmployees"));
            Assert.Equal("4000.00", Field(page, "RadNumericTextBoxBonusPerEmployee"));
            // Employees are ranked by personal-KPI score, B at 90 (9000 / 100) before A at 68
            // (6800 / 100), so row r0 is B and r1 is A.
            Assert.Contains("Test " + ev.B.Lastname + " 90 Test " + ev.A.Lastname + " 68", page.Text);
            // Each bonus is the per-employee share times the score as a percentage: 4000 × 0.90 =
            // 3600 and 4000 × 0.68 = 2720, which together give the 6320 total.
            Assert.Equal("3600.00", Field(page, "r0$RadNumericTextBoxBonus"));
            Assert.Equal("2720.00", Field(page, "r1$RadNumericTextBoxBonus"));
            Assert.Equal("6320.00", Field(page, "RadNumericTextBoxTotalBonus"));
            Assert.DoesNotContain("rewards no personal KPIs", page.Text);

            // The second period made by AddEvaluation differs only in Reward being false; it is
            // opened in a fresh Browser.
            Assert.Contains("This evaluation rewards no personal KPIs.", SelectPeriod(new Browser(), Reporting + "TopPKPIsEmployees.aspx", ev.NoReward).Text);
        }

        [Fact]
        public void EvaluationChartsCountTheAnswersOfSurveyFive()
        {
            // Survey form 5 is the one the page charts; Ensure creates it only when it is missing.
            Ensure("Survey_Form", "ID", 5, "\"Name\", \"Started\", \"Finished\"", "Employee satisfaction", true, true);
            BSCEntities db = Database.Open();
            Survey_Question question = new Survey_Question { Form_FK = 5, Question = Database.Unique("Q"), Order = 99 };
            db.Survey_Question.AddObject(question);
            db.SaveChanges();
            // Two answers, the first chosen by two new users and the second by one.
            AddAnswers(question.ID, 2, 1);
            Page page = new Browser().SignIn("admin", "admin", Reporting + "EvaluationCharts.aspx");
            List<string[]> rows = Table(page.Html, "RadChart1");
            // The first row holds the series headers, and the new question's column is found by
            // its key; the > 0 check rejects a missing key (-1) as well as the first column.
            int column = Array.IndexOf(rows[0], question.ID.ToString());
            Assert.True(column > 0, "no series for question " + question.ID);
            // The other rows of that column hold the answer counts; blank cells are dropped and
            // the rest sorted as text, which must leave exactly 1 and 2.
            Assert.Equal(new[] { "1", "2" }, rows.Skip(1).Select(r => r[column]).Where(c => c != "").OrderBy(c => c));
        }

        [Fact]
        public void NakupChartsEachAnswerOfQuestionTwentyOne()
        {
            Ensure("Survey_Form", "ID", 5, "\"Name\", \"Started\", \"Finished\"", "Employee satisfaction", true, true);
            // Question 21 of form 5 is charted with one chart per answer, whose id ends in the
            // answer key.
            Ensure("Survey_Question", "ID", 21, "\"Form_FK\", \"Question\", \"Order\"", 5, "Would you recommend us as an employer?", 1);
            int answer = AddAnswers(21, 3)[0];
            Page page = new Browser().SignIn("admin", "admin", Reporting + "nakup.aspx");
            // Row 1 of that answer's chart holds its key and the count 3 of users who chose it.
            Assert.Equal(new[] { answer.ToString(), "3" }, Table(page.Html, "RadChart" + answer)[1]);
            // The sales figures do not come from seeded data; they are checked as page text and as
            // the first data row of RadChartSales.
            Assert.Contains("Sales Internet 120 Retail 140 Wholesale 35", page.Text);
            Assert.Equal(new[] { "Internet", "120" }, Table(page.Html, "RadChartSales")[1]);
        }

        /// <summary>The report menu leads to the report viewer; a name leaving the report folder is refused.</summary>
        [Fact]
        public void ReportsLinkOpensTheReportInTheViewer()
        {
            Browser browser = new Browser();
            Page page = browser.SignIn("admin", "admin", Reporting + "Reports.aspx");
            // Posting the report name as the event target follows the menu link to the viewer
            // page.
            page = browser.Post(page, eventTarget: "Hovory_Kontakty");
            Assert.Contains("Report.aspx?ReportName=Hovory_Kontakty", page.Url);
            Assert.Contains("Report /BRALANOR/Hovory_Kontakty from http://localhost/ReportServer", page.Text);
            // Record.Exception gives null when nothing throws, and the null-conditional then
            // passes null, which fails the Contains check; so the name containing ../ must make
            // the request fail with this message.
            Exception refused = Record.Exception(() => browser.Get(Reporting + "Report.aspx?ReportName=../Secret"));
            Assert.Contains("Invalid report name.", refused?.Message);
        }

        /// <summary>
        /// Resolves the short control key through page.Name to the posted field name and returns
        /// that field's current value.
        /// </summary>
        private static string Field(Page page, string key)
        {
            return page.Fields[page.Name(key)];
        }

        /// <summary>
        /// Two employees evaluated in one new category (answers 1 to 5) with two questions, and their
        /// personal KPIs: A answers 4 and 5 and scores 80 (weight 60) and 50 (40); B answers 2 and 3
        /// and scores 90 (100). Without an evaluation given, a new one is made (and one without reward).
        /// </summary>
        private static Evaluation AddEvaluation(int? id = null)
        {
            // One context serves every insert below. SaveChanges runs before each generated key
            // (period, category, questions, evaluator link, personal KPI) is read, because Entity
            // Framework fills those keys only on save.
            BSCEntities db = Database.Open();
            Evaluation ev = new Evaluation { A = Database.AddUser("Employee"), B = Database.AddUser("Employee"),
                Category = Database.Unique("Cat"), Q1 = Database.Unique("Q"), Q2 = Database.Unique("Q") };
            User evaluator = Database.AddUser("Manager");
            if (id == null)
            {
                // Both periods come from Period with the same settings, so the second one differs
                // only in having no reward.
                Evaluation_Period period = Period(true), noReward = Period(false);
                db.Evaluation_Period.AddObject(period);
                db.Evaluation_Period.AddObject(noReward);
                db.SaveChanges();
                id = period.ID;
                ev.NoReward = noReward.ID;
            }
            ev.ID = id.Value;
            // The answer range 1 to 5 and the two questions are what the percentages and counts in
            // the reports rest on.
            Evaluation_Category category = new Evaluation_Category { Evaluation_FK = ev.ID, Name = ev.Category, NumberOfQuestions = 2, Min = 1, Max = 5 };
            db.Evaluation_Category.AddObject(category);
            db.SaveChanges();
            Evaluation_Question q1 = new Evaluation_Question { Evaluation_Category_FK = category.ID, Question = ev.Q1 };
            Evaluation_Question q2 = new Evaluation_Question { Evaluation_Category_FK = category.ID, Question = ev.Q2 };
            db.Evaluation_Question.AddObject(q1);
            db.Evaluation_Question.AddObject(q2);
            db.SaveChanges();

            // Scores holds pairs of weight and score: A gets (60, 80) and (40, 50), and B gets
            // (100, 90). Both employees are evaluated by the same new manager and are marked
            // filled and evaluated.
            foreach (var e in new[] { new { User = ev.A, V1 = 4, V2 = 5, Scores = new[] { 60, 80, 40, 50 } }, new { User = ev.B, V1 = 2, V2 = 3, Scores = new[] { 100, 90 } } })
            {
                Evaluation_Evaluator_Employee eee = new Evaluation_Evaluator_Employee { Evaluation_FK = ev.ID, Evaluator_FK = evaluator.ID, Employee_FK = e.User.ID, Filled = true, Evaluated = true };
                db.Evaluation_Evaluator_Employee.AddObject(eee);
                db.SaveChanges();
                db.Evaluation_User_Question_Value.AddObject(new Evaluation_User_Question_Value { EEE_FK = eee.ID, Evaluation_Question_FK = q1.ID, Value = e.V1 });
                db.Evaluation_User_Question_Value.AddObject(new Evaluation_User_Question_Value { EEE_FK = eee.ID, Evaluation_Question_FK = q2.ID, Value = e.V2 });
                // Steps by two, so Scores[i] is a weight and Scores[i + 1] is its score; the
                // weight is stored on the personal KPI and again on its evaluation link.
                for (int i = 0; i < e.Scores.Length; i += 2)
                {
                    Personal_KPI kpi = new Personal_KPI { Name = Database.Unique("PKPI"), Weight = e.Scores[i], User_FK = e.User.ID };
                    db.Personal_KPI.AddObject(kpi);
                    db.SaveChanges();
                    db.Evaluation_PKPIs.AddObject(new Evaluation_PKPIs { EEE_FK = eee.ID, PKPI_FK = kpi.Personal_KPI_ID, Weight = e.Scores[i], Score = e.Scores[i + 1] });
                }
                // Saves both answer values and the last personal-KPI link of this employee.
                db.SaveChanges();
            }
            return ev;
        }

        private static Evaluation_Period Period(bool reward)
        {
            // A period running from 30 days ago to 30 days ahead, with a 10000 bonus and slider
            // 20, which are the inputs of the bonus test.
            return new Evaluation_Period { Name = Database.Unique("Eval"), StartDate = DateTime.Today.AddDays(-30), EndDate = DateTime.Today.AddDays(30),
                PKPIs = true, Competencies = true, Reward = reward, TotalBonus = 10000, BonusSliderValue = 20 };
        }

        private static int Evaluation28()
        {
            // Only name, dates and Repetition are given; if a row with key 28 already exists, it
            // is left as it is.
            Ensure("Evaluation_Period", "ID", 28, "\"Name\", \"StartDate\", \"EndDate\", \"Repetition\"", "Annual evaluation", DateTime.Now, DateTime.Now, false);
            return 28;
        }

        /// <summary>
        /// A row with the fixed key a page reads, made unless it is there; the identity is kept
        /// ahead of it as the demo data does.
        /// </summary>
        private static void Ensure(string table, string key, int id, string columns, params object[] values)
        {
            // The parameters are table {0}, key column {1}, then the key value and the column
            // values from {2} on. For Evaluation28 that is seven items, with placeholders {2} to
            // {6}. An existing row is skipped through ON CONFLICT DO NOTHING, and SyncIdentity is
            // then called with the table and key names.
            object[] parameters = new object[] { table, key, id }.Concat(values).ToArray();
            string placeholders = string.Join(", ", Enumerable.Range(2, parameters.Length - 2).Select(i => "{" + i + "}"));
            Database.Open().ExecuteStoreCommand("INSERT INTO \"" + table + "\" (\"" + key + "\", " + columns + ") VALUES (" + placeholders
                + ") ON CONFLICT DO NOTHING; SELECT \"SyncIdentity\"({0}, {1})", parameters);
        }

        /// <summary>New answers to the question, each chosen by as many new users as given; returns their keys.</summary>
        private static List<int> AddAnswers(int question, params int[] counts)
        {
            // Each answer is saved at once, so its key can be returned and used by its results;
            // the results themselves are saved together at the end.
            BSCEntities db = Database.Open();
            List<int> keys = new List<int>();
            for (int i = 0; i < counts.Length; i++)
            {
                // Order follows the answer's position in counts, starting at 0.
                Survey_Answer answer = new Survey_Answer { Question_FK = question, Answer = Database.Unique("A"), Order = i };
                db.Survey_Answer.AddObject(answer);
                db.SaveChanges();
                keys.Add(answer.ID);
                // Each count adds that many new employees, each with one result for this answer;
                // counts (2, 1) add three users.
                for (int k = 0; k < counts[i]; k++)
                {
                    db.Survey_Results.AddObject(new Survey_Results { User_FK = Database.AddUser("Employee").ID, Answer_FK = answer.ID });
                }
            }
            db.SaveChanges();
            return keys;
        }

        /// <summary>The cells' texts, row by row, of the table inside the element with the given id.</summary>
        private static List<string[]> Table(string html, string id)
        {
            // Matches an element whose id is the given one, optionally after a prefix ending in an
            // underscore, that is followed directly by a table, and takes the text up to the first
            // closing table tag.
            Match table = Regex.Match(html, "id=\"(?:[^\"]*_)?" + id + "\"[^>]*>\\s*<table.*?</table>", RegexOptions.Singleline);
            Assert.True(table.Success, "no table " + id);
            // Each row becomes an array of its th and td cell texts, converted by Page.TextOf and
            // trimmed; row 0 is the header row when the table has one.
            return Regex.Matches(table.Value, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(r => Regex.Matches(r.Groups[1].Value, "<t[hd][^>]*>(.*?)</t[hd]>", RegexOptions.Singleline).Cast<Match>()
                    .Select(c => Page.TextOf(c.Groups[1].Value).Trim()).ToArray()).ToList();
        }
    }
}
