/*
 * Builds the flat node list for a balanced scorecard tree: KPI rows, perspective rows that group
 * them, and a root row. GetDataByDate first adds each KPI with the values that held on the given
 * date. It then adds each perspective with weighted means computed from the KPI rows already in
 * the list, so the two steps must run in that order. Nodes link to parents through string IDs:
 * KPIs point to "perspective" plus the perspective key, and perspectives point to "0". GetData
 * gives a plainer list of perspectives plus the root, with no KPI values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Core.BusinessLayer
{
    public class BSCTreeListManager
    {

        /// <summary>
        /// Returns one item per perspective with zero in both trailing arguments, followed by the
        /// root item; no KPI items are added to the list.
        /// </summary>
        public static List<BSCTreeListItem> GetData()
        {
            List<BSCTreeListItem> list = new List<BSCTreeListItem>();

            BSCEntities context = new BSCEntities();
            List<KPI> KPIs = context.KPIs.Select(k => k).ToList<KPI>();

            List<Perspective> perspectives = context.Perspectives.Select(p => p).ToList<Perspective>();
            foreach (Perspective p in perspectives)
            {
                list.Add(new BSCTreeListItem(p.Perspective_ID, p.Name, "Perspective", 0,0));

            }

            list.Add(new BSCTreeListItem(0, "Balance Scorecard", "tralala",0, 0));

            return list;
        }

        public static List<BSCTreeListItem> GetDataByDate(DateTime date)
        {
            List<BSCTreeListItem> list = new List<BSCTreeListItem>();

            BSCEntities context = new BSCEntities();

            // KPIs must be added before perspectives because each perspective's values are
            // averaged from the KPI items already in the list; swapped, every perspective would
            // get the all-zero result.
            AddKPIs(date, list, context);
            AddPerspectives(list, context);

            // The root is appended after all KPI and perspective items.
            list.Add(new BSCTreeListItem(0, "Balance Scorecard", "bsc", 0, 0));
            return list;

        }

        private static void AddPerspectives(List<BSCTreeListItem> list, BSCEntities context)
        {
            List<Perspective> perspectives = context.Perspectives.Select(k => k).ToList<Perspective>();
            foreach (Perspective p in perspectives)
            {
                BSCTreeListItem item = new BSCTreeListItem();
                // The "perspective" prefix keeps perspective IDs apart from KPI IDs, which are
                // bare numbers; perspective 3 becomes "perspective3", the same string AddKPIs
                // writes into the ParentID of its KPIs.
                item.ID = "perspective" + p.Perspective_ID.ToString();
                item.OrigID = p.Perspective_ID;
                item.Name = p.Name;
                item.ItemType = "Perspective";
                item.ParentID = "0";

                item.Weight = p.Weight.ToString();

                // Aggregates only items whose ParentID equals this ID, that is, the KPIs added
                // earlier; perspectives added in this loop have ParentID "0" and never match.
                Hashtable data = CalculateValuesForPerspective(item.ID, list);

                item.Progress = data["progress"].ToString();
                item.Performance = data["performance"].ToString();
                item.Start = data["start"].ToString();
                // Current is left empty because it is not averaged, and Min and Max are fixed at 0
                // and 100.
                item.Current = "";
                item.Target = data["target"].ToString();
                item.Min = "0" ;
                item.Max = "100";
                list.Add(item);
            }
        }

        private static void AddKPIs(DateTime date, List<BSCTreeListItem> list, BSCEntities context)
        {
            var KPIs = from k in context.KPIs
                       select k;
            

            foreach (var k in KPIs)
            {
                KPI_Progress lastKPIProgress;
                // Today's values live in the KPI row itself; KPI_Progress keeps the days before.
                if (date == DateTime.Today)
                {
                    // Built in memory, not looked up, so it exists for every KPI; the test is
                    // exact DateTime equality, so a date carrying a time of day falls through to
                    // the history branches.
                    lastKPIProgress = KPI_Progress.CreateKPI_Progress(0, k.KPI_ID, date, k.Start_Value, k.Current_Value, k.Target_Value, k.Min, k.Max, k.Weight);
                }
                else if (k.DateCreated > date)
                {
                    // For a date before the KPI was created, the record stamped with the creation
                    // date is used instead; SingleOrDefault after Take(1) yields null when none
                    // exists.
                    lastKPIProgress = (from progress in context.KPI_Progress
                                       where ((progress.KPI_FK == k.KPI_ID) && (progress.Date == k.DateCreated))
                                       select progress).Take(1).SingleOrDefault();
                }
                else
                {
                    // The newest progress on or before the date wins; a KPI with no such record is
                    // left out of the tree.
                    lastKPIProgress = (from progress in context.KPI_Progress
                                       where ((progress.KPI_FK == k.KPI_ID) && (progress.Date <= date))
                                       orderby progress.Date descending
                                       select progress).Take(1).SingleOrDefault();
                }
                // A null here means no matching history, and the KPI gets no node.
                if (lastKPIProgress == null)
                    continue;

                BSCTreeListItem item = new BSCTreeListItem();
                item.ID = k.KPI_ID.ToString();
                item.OrigID = k.KPI_ID;
                item.Name = k.Name;
                item.ItemType = "KPI";
                // KPI 7 in perspective 2 gets ID "7" and ParentID "perspective2", attaching it
                // under that perspective's node.
                item.ParentID = "perspective" + k.Perspective_FK.ToString();

                item.Weight = lastKPIProgress.Weight.ToString();
                item.Progress = lastKPIProgress.Progress.ToString("#0.00");
                item.Performance = lastKPIProgress.Performance.ToString("#0.00");
                item.Start = lastKPIProgress.Start_Value.ToString();
                item.Current = lastKPIProgress.Current_Value.ToString();
                item.Target = lastKPIProgress.Target_Value.ToString();
                item.Min = lastKPIProgress.Min.ToString();
                item.Max = lastKPIProgress.Max.ToString();
                list.Add(item);

            }
        }

        /// <summary>
        /// Weighted mean of the child Progress values alone, returned as a two-decimal string, or
        /// "0" when there are no children or their weights sum to zero.
        /// </summary>
        private static string CalculateProgressForPerspective(string perspectiveID, List<BSCTreeListItem> list)
        {
            int denominator = 0;
            double numerator = 0;
            foreach (BSCTreeListItem item in list)
            {
                if (item.ParentID == perspectiveID)
                {
                    // Weights are parsed with Convert.ToInt32, so a Weight string that is not a
                    // whole number throws FormatException.
                    denominator += Convert.ToInt32(item.Weight);
                    numerator += Convert.ToDouble(item.Progress) * Convert.ToInt32(item.Weight);
                }
            }

            if (denominator == 0)
                return "0";
            else
                return Convert.ToDecimal(numerator / denominator).ToString("#0.00");
        }

        /// <summary>
        /// Returns a Hashtable keyed "progress", "performance", "start" and "target", each a
        /// weighted mean over the items whose ParentID equals perspectiveID.
        /// </summary>
        private static Hashtable CalculateValuesForPerspective(string perspectiveID, List<BSCTreeListItem> list)
        {
            int denominator = 0;
            double numerator = 0, performanceNumerator = 0, startNumerator = 0, targetNumerator = 0;
            foreach (BSCTreeListItem item in list)
            {
                if (item.ParentID == perspectiveID)
                {
                    denominator += Convert.ToInt32(item.Weight);
                    numerator += Convert.ToDouble(item.Progress) * Convert.ToInt32(item.Weight);
                    performanceNumerator += Convert.ToDouble(item.Performance) * Convert.ToInt32(item.Weight);
                    startNumerator += Convert.ToDouble(item.Start) * Convert.ToInt32(item.Weight);
                    targetNumerator += Convert.ToDouble(item.Target) * Convert.ToInt32(item.Weight);
                }
            }

            Hashtable data = new Hashtable();
            // With no children or only zero weights, every key is set to "0" instead of dividing
            // by zero, so the caller's ToString calls always find a value.
            if (denominator == 0)
            {
                data["progress"] = "0";
                data["performance"] = "0";
                data["start"] = "0";
                data["target"] = "0";
            }
            else
            {
                // Each value is a weighted mean: weights 2 and 3 with progress 40 and 90 give (80
                // + 270) / 5 = 70.00.
                // A KPI whose target equals its start has no progress (NaN), which the perspective
                // then shows rather than failing.
                data["progress"] = (numerator / denominator).ToString("#0.00");
                data["performance"] = (performanceNumerator / denominator).ToString("#0.00");
                // Start and target are averaged the same way; starts 10 and 20 with weights 1 and
                // 3 give (10 + 60) / 4 = 17.50.
                data["start"] = (startNumerator / denominator).ToString("#0.00");
                data["target"] = (targetNumerator / denominator).ToString("#0.00");
            }

            return data;
        }
    }
}
