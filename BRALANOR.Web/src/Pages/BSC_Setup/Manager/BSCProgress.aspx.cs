/*
 * Shows a scorecard as a tree of rows for a date picked in a calendar, and charts the progress of
 * one KPI, one perspective or the whole scorecard over the two weeks before that date. The
 * calendar's selected date drives everything: NeedDataSource loads tree rows for it, ItemDataBound
 * hides commands by row depth and date, and the chart methods filter progress rows by it. A Select
 * command on a tree row goes to ItemCommand, which picks a chart method from the row's ItemType
 * cell. Editing writes either to the live KPI (when the date is today) or to that day's progress
 * record, then rebinds the tree.
 */
using System;
using System.Collections;
using System.Linq;
using BRALANOR.Core;
using BRALANOR.Core.BusinessLayer;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.Exceptions.Database;
using Telerik.Web.UI;
using System.Collections.Generic;
using Telerik.Charting;
using Telerik.Charting.Styles;
using Telerik.Web.UI.Calendar;
using System.Drawing;

namespace BRALANOR.Web.Pages.BSC_Setup.Manager
{
    public partial class BSCProgress : MultiLanguagePage
    {
        /// <summary>
        /// Assigned only in RadTreeList1_NeedDataSource, so it holds rows only on requests where
        /// the tree asked for data.
        /// </summary>
        private List<BSCTreeListItem> bscdata;
        protected void Page_Init(object sender, EventArgs e)
        {
            // On the first request the calendar starts on today, so the first tree bind and the
            // today-only branches below work on current KPIs.
            if (!IsPostBack)
            {
                RadCalendar1.SelectedDate = DateTime.Today;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                RadTreeList1.ExpandAllItems();
            }
        }

        /// <summary>
        /// Runs whenever the tree needs rows, including after each Rebind, so the weight check is
        /// redone for each new data set.
        /// </summary>
        protected void RadTreeList1_NeedDataSource(object sender, TreeListNeedDataSourceEventArgs e)
        {
            bscdata = BSCTreeListManager.GetDataByDate(RadCalendar1.SelectedDate);
            RadTreeList1.DataSource = bscdata;            
            CheckWeights(bscdata);
        }
        
        /// <summary>
        /// Sums the Weight of KPI rows only; perspective and scorecard rows are skipped. For KPI
        /// weights 30, 30 and 30 the sum is 90, and the panel shows "Currenty it is 90%". An empty
        /// list sums to 0 and also shows the warning. int.Parse throws on a weight string that is
        /// not a whole number.
        /// </summary>
        private void CheckWeights(List<BSCTreeListItem> bscdata)
        {
            int sum = 0;
            foreach (var item in bscdata)
            {
                if (item.ItemType == "KPI")
                {
                    sum = sum + int.Parse(item.Weight);
                }
            }

            // Any sum other than exactly 100 shows the panel; at 100 it is hidden again, so a
            // warning from an earlier bind does not stay.
            if (sum != 100)
            {
                PanelWarning.Visible = true;
                LabelWeightsWarning.Text = "Sum of weights have to be 100%. Currenty it is " + sum + "%";
                LabelWeightsWarning.ForeColor = Color.Red;
            }
            else
                PanelWarning.Visible = false;
        }

        protected void RadButtonAssignWeights_Click(object sender, EventArgs e)
        {
            var bsc = new BSCEntities();
            // Evening out weights only touches the live KPI table, so it runs only while today is
            // selected; for any other date the click does nothing.
            if (RadCalendar1.SelectedDate == DateTime.Today)
            {
                // Takes every KPI in the table, not only those shown in the tree, so all of them
                // share the 100.
                List<KPI> KPIList = bsc.KPIs.Select(kpi => kpi).ToList();
                int KPIListCount = KPIList.Count;

                // Returning here also keeps the divisions below from dividing by zero.
                if (KPIListCount == 0)
                    return;

                // Spreads 100 over the KPIs so the total is always exactly 100. With 7 KPIs, ceil
                // is 15 and floor is 14. The first two get 15 and the other four 14 for a sum of
                // 86, and the last KPI gets the remainder of 14.
                int input_weight_ceil = (int)Math.Ceiling(100 / (decimal)KPIListCount);
                int input_weight_floor = (int)Math.Floor(100 / (decimal)KPIListCount);


                // With 3 KPIs, ceil is 34, floor is 33 and 100 % 3 is 1, so the first KPI gets 34,
                // the second 33, and the last gets 100 - 67 = 33. With one KPI the loop does not
                // run and that KPI gets all 100.
                int tmp_weight_sum = 0;
                for (int i = 0; i < KPIListCount - 1; i++)
                {
                    // The first (100 % count) KPIs take the larger share. Past 100 KPIs, floor is
                    // 0 and ceil is 1, so the first 100 get 1 and all the rest, the last included,
                    // get 0.
                    int curr_weight = (i < 100 % KPIListCount) ? input_weight_ceil : input_weight_floor;
                    KPIList[i].Weight = curr_weight;
                    tmp_weight_sum = tmp_weight_sum + curr_weight;
                }

                if (KPIListCount >= 1)
                {
                    KPIList[KPIListCount - 1].Weight = 100 - tmp_weight_sum;
                }


                try
                {
                    // Saving before the rebind lets the tree, and with it the weight warning, show
                    // the new weights.
                    bsc.SaveChanges();
                        RadTreeList1.Rebind();
                }
                catch (Exception ex)
                {
                    // Any save failure is rethrown as InconsistentDatabaseException, with the
                    // original message appended to the text.
                    throw new InconsistentDatabaseException("Couldn't even weights: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Styles rows by depth in the tree: level 0, 1 and 2 each get their own icon, and levels 1
        /// and 2 their own background colour. Select is hidden on every level for dates after
        /// today. Edit is always hidden on levels 0 and 1, and on level 2 only for future dates.
        /// </summary>
        protected void RadTreeList1_ItemDataBound(object sender, TreeListItemDataBoundEventArgs e)
        {
            if (e.Item is TreeListDataItem)
            {
                var item = e.Item as TreeListDataItem;
                if (item.HierarchyIndex.NestedLevel == 0)
                { 
                    var imgControl = item.FindControl("img") as System.Web.UI.WebControls.Image;
                    imgControl.ImageUrl = "~/Images/149881-bsc-designer-pro.gif";
                    if (RadCalendar1.SelectedDate > DateTime.Today)
                    {
                        // Controls[0] takes the first control in the column cell, which is taken
                        // to be the command button.
                        item["Select"].Controls[0].Visible = false;
                    }
                    item["Edit"].Controls[0].Visible = false;
                }
                if (item.HierarchyIndex.NestedLevel == 1)
                {
                    var imgControl = item.FindControl("img") as System.Web.UI.WebControls.Image;
                    imgControl.ImageUrl = "~/Images/Root.GIF";
                    item.BackColor = ColorTranslator.FromHtml("#B5D6FD");
                    item["Edit"].Controls[0].Visible = false;

                    if (RadCalendar1.SelectedDate > DateTime.Today)
                    {
                        item["Select"].Controls[0].Visible = false;
                    }
                }
                if (item.HierarchyIndex.NestedLevel == 2)
                {
                    var imgControl = item.FindControl("img") as System.Web.UI.WebControls.Image;
                    imgControl.ImageUrl = "~/Images/KPI Drilling/graph Icon.jpg";
                    item.BackColor = ColorTranslator.FromHtml("#D7F5FF");
                    
                    if (RadCalendar1.SelectedDate > DateTime.Today)
                    {
                        item["Edit"].Controls[0].Visible = false;
                    }

                    if (RadCalendar1.SelectedDate > DateTime.Today)
                    {
                        item["Select"].Controls[0].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Picking a date only rebinds the tree; a chart that is already drawn stays until another
        /// Select.
        /// </summary>
        protected void RadCalendar1_SelectionChanged(object sender, SelectedDatesEventArgs e)
        {
            // Changing the date rebinds the tree, so its rows, bscdata and the weight warning
            // follow the new date.
            RadTreeList1.Rebind();
        }

        protected void RadTreeList1_ItemCommand(object sender, TreeListCommandEventArgs e)
        {
            // Only the Select command is handled here; the tree list handles its other commands,
            // with Update going to RadTreeList1_UpdateCommand.
            if (e.CommandName == "Select")
            {
                var item = e.Item as TreeListDataItem;
                // The ItemType cell text picks the chart; any value other than "KPI" or
                // "Perspective" draws the whole scorecard.
                switch (item["ItemType"].Text)
                {
                    case "KPI":
                        ShowKPI(item);
                        break;
                    case "Perspective":                       
                        ShowPerspective(item);
                        break;
                    default:
                        ShowBSC_new();
                        break;
                }
                
            }           
        }

        /// <summary>
        /// Draws the whole scorecard's daily progress over the 14 days before the selected date,
        /// excluding that date itself.
        /// </summary>
        private void ShowBSC_new()
        {
            var bsc = new BSCEntities();

            DateTime selecteDate = RadCalendar1.SelectedDate;
            DateTime week = selecteDate.AddDays(-14);

            // For each date, each row's progress is (Current - Start) / (Target - Start) * 100,
            // weighted by Weight and divided by the day's total weight. Two rows, start 0 target
            // 200 current 100 weight 60 and start 10 target 20 current 15 weight 40, give 3000 +
            // 2000 over 100, so 50%.
            var progressList = (from kp in bsc.KPI_Progress
                                where kp.Date < selecteDate && kp.Date >= week
                                group kp by new { kp.Date } into g
                                orderby g.Key.Date
                                select new
                                {
                                    Date = g.Key.Date,
                                    Progress = g.Sum(kp => (kp.Current_Value - kp.Start_Value) * kp.Weight / (kp.Target_Value - kp.Start_Value) * 100) / g.Sum(kp => kp.Weight)
                                }).ToList();

            int limit;
            // The axis gets at most 14 numbered items, one per day in the window.
            if (progressList.Count > 14)
                limit = 14;
            else
                limit = progressList.Count;

            RadChart1.PlotArea.XAxis.AutoScale = false;
            RadChart1.PlotArea.XAxis.AddRange(1, limit, 1);
            for (int i = 0; i < progressList.Count; i++)
            {
                // Each axis item is labelled with its date; the labels are turned -45 degrees, and
                // the 100 bottom margin set below leaves room for them.
                RadChart1.PlotArea.XAxis[i].TextBlock.Text = progressList[i].Date.ToShortDateString();
                RadChart1.PlotArea.XAxis.Appearance.LabelAppearance.RotationAngle = -45;
                RadChart1.PlotArea.XAxis.Appearance.LabelAppearance.Position.AlignedPosition = AlignedPositions.Bottom;
            }

            // Progress is in percent, so the first zone marks the band from -15 up to 0 and the
            // second the band from 100 up to 115, outside the 0 to 100 range.
            RadChart1.PlotArea.MarkedZones[0].ValueStartY = -15;
            RadChart1.PlotArea.MarkedZones[0].ValueEndY = 0;
            RadChart1.PlotArea.MarkedZones[0].Label.TextBlock.Text = "";
            RadChart1.PlotArea.MarkedZones[1].Label.TextBlock.Text = "";
            RadChart1.PlotArea.MarkedZones[1].ValueStartY = 115;
            RadChart1.PlotArea.MarkedZones[1].ValueEndY = 100;

            RadChart1.DataSource = progressList;
            RadChart1.DataBind();

            RadChart1.Series[0].Appearance.LineSeriesAppearance.Color = Color.Blue;
            RadChart1.PlotArea.Appearance.Dimensions.Margins.Bottom = (Unit)100f;

            RadChart1.ChartTitle.TextBlock.Text = "BSC";
        }

        /// <summary>
        /// The ID cell text must parse as an integer; Convert.ToInt32 throws otherwise. The same
        /// holds for ShowPerspective.
        /// </summary>
        private void ShowKPI(TreeListDataItem editedItem)
        {
            ShowKPIProgress(editedItem["ID"].Text);
        }

        private void ShowPerspective(TreeListDataItem editedItem)
        {
            ShowPerspectiveProgress_new(editedItem["ID"].Text);
        }

        /// <summary>
        /// Reads every progress row up to today, groups them by date and binds, for each date, the
        /// Progress times Weight products, after removing the chart's existing series.
        /// </summary>
        private void ShowBSC()
        {
            
            var context = new BSCEntities();
            var progressList = (from kp in context.KPI_Progress
                                where kp.Date <= DateTime.Today
                                group kp by new { kp.Date } into g
                                select new { progress = g.Select(prog => prog.Progress * prog.Weight) }).ToList();

            RadChart1.Series.RemoveSeries();
            RadChart1.DataSource = progressList;
            RadChart1.DataBind();
        }

        private void ShowKPIProgress(string p)
        {
            var context = new BSCEntities();
            int kpi_id = Convert.ToInt32(p);
            // The ID must match exactly one KPI; if none does, kpi is null and reading Max throws.
            var kpi = context.KPIs.Where(kpis => kpis.KPI_ID == kpi_id).SingleOrDefault();
            double maxKpi = kpi.Max;
            double minKpi = kpi.Min;

            // The zones and the Y axis reach 10 units past the KPI's own Min and Max, in the KPI's
            // units rather than percent. With Min 0 and Max 50 the axis runs from -10 to 60, with
            // marked bands -10 to 0 and 50 to 60.
            RadChart1.PlotArea.MarkedZones[0].ValueStartY = minKpi-10;
            RadChart1.PlotArea.MarkedZones[0].ValueEndY = minKpi;
            RadChart1.PlotArea.MarkedZones[0].Label.TextBlock.Text = "";
            RadChart1.PlotArea.MarkedZones[1].Label.TextBlock.Text = "";
            RadChart1.PlotArea.MarkedZones[1].ValueStartY = maxKpi+10;
            RadChart1.PlotArea.MarkedZones[1].ValueEndY = maxKpi;

            RadChart1.PlotArea.YAxis.MinValue = minKpi-10;
            RadChart1.PlotArea.YAxis.MaxValue = maxKpi+10;
            RadChart1.PlotArea.YAxis.LabelStep = 1;

            DateTime selecteDate = RadCalendar1.SelectedDate;
            DateTime week = selecteDate.AddDays(-14);
            var query = from kpips in context.KPI_Progress
                        where kpips.KPI_FK == kpi_id && kpips.Date < selecteDate && kpips.Date >= week
                        orderby kpips.Date
                        select kpips;

            // Binds the raw Date, Current, Start and Target values rather than a percentage, and
            // caps the list at 20 rows.
            var progressList = query.Select(kpips => new { kpips.Date,
                kpips.Current_Value, kpips.Start_Value, kpips.Target_Value }).Take(20).ToList();

            int limit;
            if (progressList.Count > 14)
                limit = 14;
            else
                limit = progressList.Count;


            RadChart1.PlotArea.XAxis.AutoScale = false;
            RadChart1.PlotArea.XAxis.AddRange(1, limit, 1);
           
            for (int i = 0; i < progressList.Count; i++)
            {
                RadChart1.PlotArea.XAxis[i].TextBlock.Text = progressList[i].Date.ToShortDateString();
                RadChart1.PlotArea.XAxis.Appearance.LabelAppearance.RotationAngle = -45;
                RadChart1.PlotArea.XAxis.Appearance.LabelAppearance.Position.AlignedPosition = AlignedPositions.Bottom;
            }

            RadChart1.DataSource = progressList; 
            RadChart1.DataBind();
            
            
            // The chart is expected to have at least three series after binding; series 1 and 2
            // lose their point labels, and the three get blue, red and green lines.
            RadChart1.Series[1].Appearance.ShowLabels = false; 
            RadChart1.Series[2].Appearance.ShowLabels = false; 

            RadChart1.Series[0].Appearance.LineSeriesAppearance.Color = Color.Blue;
            RadChart1.Series[1].Appearance.LineSeriesAppearance.Color = Color.Red;
            RadChart1.Series[2].Appearance.LineSeriesAppearance.Color = Color.Green;
            RadChart1.PlotArea.Appearance.Dimensions.Margins.Bottom = (Unit)100f;

            RadChart1.ChartTitle.TextBlock.Text = "KPI: " + kpi.Name;
        }

        /// <summary>
        /// Same daily weighted percentage as ShowBSC_new, but only over KPIs whose Perspective_FK
        /// matches the selected perspective.
        /// </summary>
        private void ShowPerspectiveProgress_new(string p)
        {
            var context = new BSCEntities();
            int perspective_id = Convert.ToInt32(p);
            DateTime selecteDate = RadCalendar1.SelectedDate;
            DateTime week = selecteDate.AddDays(-14);

            var progressList = (from kpips in context.KPI_Progress
                                join k in context.KPIs on kpips.KPI_FK equals k.KPI_ID
                                where k.Perspective_FK == perspective_id &&
                                kpips.Date < selecteDate && kpips.Date >= week
                                group kpips by new { kpips.Date } into g
                                orderby g.Key.Date
                                select new
                                {
                                    Date = g.Key.Date,
                                    Progress =
                                        g.Sum(kpips => (kpips.Current_Value - kpips.Start_Value) * kpips.Weight / (kpips.Target_Value - kpips.Start_Value) * 100) / g.Sum(kpips => kpips.Weight)
                                }).ToList();
            
            int limit;
            if (progressList.Count > 14)
                limit = 14;
            else
                limit = progressList.Count;

            RadChart1.PlotArea.XAxis.AutoScale = false;
            RadChart1.PlotArea.XAxis.AddRange(1, limit, 1);
            for (int i = 0; i < progressList.Count; i++)
            {
                RadChart1.PlotArea.XAxis[i].TextBlock.Text = progressList[i].Date.ToShortDateString();
                RadChart1.PlotArea.XAxis.Appearance.LabelAppearance.RotationAngle = -45;
                RadChart1.PlotArea.XAxis.Appearance.LabelAppearance.Position.AlignedPosition = AlignedPositions.Bottom;
            } 

            RadChart1.PlotArea.MarkedZones[0].ValueStartY = -15;
            RadChart1.PlotArea.MarkedZones[0].ValueEndY = 0;
            RadChart1.PlotArea.MarkedZones[1].ValueStartY = 115;
            RadChart1.PlotArea.MarkedZones[1].ValueEndY = 100;

            RadChart1.DataSource = progressList;
            RadChart1.DataBind();

            RadChart1.Series[0].Appearance.LineSeriesAppearance.Color = Color.Blue;
            RadChart1.PlotArea.Appearance.Dimensions.Margins.Bottom = (Unit)100f;

            // The title lookup needs the ID to match one perspective; if none does, perspective is
            // null and reading Name throws.
            var perspective = context.Perspectives.Where(ps => ps.Perspective_ID == perspective_id).SingleOrDefault();
            RadChart1.ChartTitle.TextBlock.Text = perspective.Name + " Perspective";
        }
        
        /// <summary>
        /// Builds a weighted average of the stored Progress column per date, up to today. Rows with
        /// weights 2 and 3 and progress 10 and 20 give (20 + 60) / 5 = 16.
        /// </summary>
        private void ShowPerspectiveProgress(string p)
        {
            var context = new BSCEntities();
            int perspective_id = Convert.ToInt32(p);
            var kpis = context.KPIs.Where(k => k.Perspective_FK == perspective_id);
            var progress = from k in kpis
                           from kp in context.KPI_Progress
                           where kp.KPI_FK == k.KPI_ID && kp.Date <= DateTime.Today
                           orderby kp.Date
                           select kp;

            List<KPI_Progress> list = progress.ToList<KPI_Progress>();

            var weightSum = new Dictionary<DateTime, int>();
            var progr = new Hashtable();

            foreach(var kpips in list)
            {
                // The first row of a date seeds its weight total and weighted sum; later rows of
                // the same date add to both.
                if (weightSum.ContainsKey(kpips.Date) == false)
                {
                    weightSum[kpips.Date] = kpips.Weight;
                    progr[kpips.Date] = kpips.Weight * kpips.Progress;
                }
                else
                {
                    weightSum[kpips.Date] = weightSum[kpips.Date] + kpips.Weight;
                    progr[kpips.Date] = (double)progr[kpips.Date] + (kpips.Weight * kpips.Progress);
                }
            }

            var RES = new Hashtable();
            foreach (var a in progr)
            {
                // Each date's weighted sum is divided by that date's total weight; the Hashtable
                // key goes through ToString and back to DateTime to index the dictionary.
                RES[((DictionaryEntry)a).Key] = Convert.ToDouble(((DictionaryEntry)a).Value)/weightSum[Convert.ToDateTime(((DictionaryEntry)a).Key.ToString())];
            }

            

            RadChart1.Series.RemoveSeries();
            RadChart1.DataSource = RES;
            RadChart1.DataBind();
        }

        protected void RadTreeList1_UpdateCommand(Object sender, TreeListCommandEventArgs e)
        {
            // Canceling stops the tree list's own update, since this handler saves the edit
            // itself.
            e.Canceled = true;
            var editedItem = e.Item as TreeListEditFormItem;

            // The edit form's parent row gives the KPI ID through its ID data key.
            int kpiID = int.Parse(editedItem.ParentItem.GetDataKeyValue("ID").ToString());

            // Weight, Start and Target must be filled in; casting an empty box's null Value
            // throws. Current, Min and Max may be empty and fall back below.
            int weight = (int)(editedItem.FindControl("RadNumericTextBoxWeight") as RadNumericTextBox).Value;
            double startValue = (double)(editedItem.FindControl("RadNumericTextBoxStartValue") as RadNumericTextBox).Value;
            double targetValue = (double)(editedItem.FindControl("RadNumericTextBoxTargetValue") as RadNumericTextBox).Value;
            double? currentValue = (editedItem.FindControl("RadNumericTextBoxCurrentValue") as RadNumericTextBox).Value;
            double? minValue = (editedItem.FindControl("RadNumericTextBoxMin") as RadNumericTextBox).Value;
            double? maxValue = (editedItem.FindControl("RadNumericTextBoxMax") as RadNumericTextBox).Value;

            var context = new BSCEntities();

            // Today's edits change the live KPI; edits on another date change that KPI's progress
            // record for exactly the selected date, which must exist.
            if (RadCalendar1.SelectedDate == DateTime.Today)
            {
                var kpi = context.KPIs.Where(kpis => kpis.KPI_ID == kpiID).SingleOrDefault();

                kpi.Weight = weight;
                kpi.Start_Value = startValue;
                kpi.Target_Value = targetValue;
                // An empty Current or Min falls back to Start, and an empty Max to Target.
                kpi.Current_Value = currentValue != null ? (double)currentValue : startValue;
                kpi.Min = minValue != null ? (double)minValue : startValue;
                kpi.Max = maxValue != null ? (double)maxValue : targetValue;
            }
            else
            {
                var kpi_progress = context.KPI_Progress.Where(kpips => kpips.KPI_FK == kpiID && 
                    kpips.Date == RadCalendar1.SelectedDate).SingleOrDefault();

                kpi_progress.Weight = weight;
                kpi_progress.Start_Value = startValue;
                kpi_progress.Target_Value = targetValue;
                kpi_progress.Current_Value = currentValue != null ? (double)currentValue : startValue;
                kpi_progress.Min = minValue != null ? (double)minValue : startValue;
                kpi_progress.Max = maxValue != null ? (double)maxValue : targetValue; 
            }
            
            try
            {
                context.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new InconsistentDatabaseException("Couldn't update KPI progress : " + ex.Message);
            }

            // Clearing the edit indexes closes the edit form before the rebind shows the saved
            // values.
            RadTreeList1.EditIndexes.Clear();
            RadTreeList1.Rebind();
        }
        /// <summary>
        /// Makes every day after today unselectable in the calendar.
        /// </summary>
        protected void Calendar1_DayRender(object sender, DayRenderEventArgs e)
        {
            if (e.Day.Date > DateTime.Today)
                e.Day.IsSelectable = false;
        }
    }
  
}
