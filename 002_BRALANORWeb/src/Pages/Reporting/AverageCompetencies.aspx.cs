using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core;

using BRALANOR.Core.Resources;

using Telerik.Charting;
using Telerik.Charting.Styles;
using Telerik.Web.UI;
using System.Web.UI.WebControls;

namespace BRALANOR.Web.Pages.Reporting
{
    public partial class AverageCompetencies : MultiLanguagePage
    {
        /// <summary>
        /// Percentage thresholds for poor and average results.
        /// </summary>
        private const int poor = 40;
        private const int average = 90;

        /// <summary>
        /// Charts are built only on postback with a selected evaluation, since zero means none is
        /// selected.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
                if (EvalSelection.PublicSelectedValue != 0)
                {
                        FillChartCategories(EvalSelection.PublicSelectedValue);
                        FillChartCompetencies(EvalSelection.PublicSelectedValue);
                        PanelCharts.Visible = true;
                   
                }
        }

    }
}
