/*
 * Gives the containing page typed access to a personal KPI form: text boxes are read as strings
 * and numeric boxes as ints, and PKPI builds or accepts a Personal_KPI object.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.DataAccessLayer.DataObjects;
using BRALANOR.Core;
using BRALANOR.Core.BusinessLayer;

namespace BRALANOR.Web.UserControls.Evaluation
{
    public partial class FillPKPIDetail : System.Web.UI.UserControl
    {
        private Personal_KPI _pkpi;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public Personal_KPI PKPI
        {
            get
            {
                // Built once from Name and Description and cached, so later text changes are not
                // reflected; Measure, Weight and the values are not copied in, and setting null
                // makes the next get rebuild it.
                if (_pkpi == null)
                {
                    _pkpi = new Personal_KPI();

                    _pkpi.Name = RadTextBoxName.Text;
                    _pkpi.Description = RadTextBoxDescription.Text;

                    return _pkpi;
                }
                else
                    return _pkpi;
            }
            set
            {
                _pkpi = value;
            }
        }

        public int KPI_ID
        {
            get
            {
                // int.Parse throws if the hidden field is empty or non-numeric.
                return int.Parse(HiddenKPI_ID.Value);
            }
        }

        public string Name
        {
            get
            {
                return RadTextBoxName.Text;
            }
        }

        public string Description
        {
            get
            {
                return RadTextBoxDescription.Text;
            }
        }

        public string Measure
        {
            get
            {
                return RadTextBoxMeasure.Text;
            }
        }

        public int Weight
        {
            get
            {
                // The outer Value throws when the box is empty; the double is truncated, so 2.9
                // gives 2.
                return (int)RadNumericTextBoxWeight.Value.Value;
            }
        }

        public int? StartValue
        {
            get
            {
                // An empty box stays null; a value such as 7.6 is truncated to 7, and TargetValue
                // follows the same rule.
                return (int?)RadNumericTextBoxStartValue.Value;
            }
        }

        public int? TargetValue
        {
            get
            {
                return (int?)RadNumericTextBoxTargetValue.Value;
            }
        }
    }
}
