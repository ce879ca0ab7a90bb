/*
 * Wraps a bonus slider and shows it only when the parent's CheckBoxCompetencies and CheckBoxPKPIs
 * are both ticked. On each load it looks up both checkboxes by ID in its immediate parent, so it
 * must sit in the same naming container as them.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;



namespace BRALANOR.Web.UserControls.Evaluation
{
    public partial class BonusSettings : System.Web.UI.UserControl
    {

       

        public bool NoCompetency
        {
            get { return noCompetency; }
            set { noCompetency = value; }
        }
        public bool Enabled
        {
            get { return RadSliderBonus.Enabled; }
            set { RadSliderBonus.Enabled = value; }
        }

        public int Value
        {
            // The slider's value is truncated to an int.
            get { return (int)RadSliderBonus.Value; }
            
            set { RadSliderBonus.Value = value; }
        }
        private bool noCompetency=false;

       

    


        protected void Page_Load(object sender, EventArgs e)
        {


          

           


            // Either unticked checkbox hides the slider, and the last check turns it back on only
            // when both are ticked, so the order of these checks sets the result.
            if (!((CheckBox)Parent.FindControl("CheckBoxCompetencies")).Checked)
            {
                PlaceholderSlider.Visible= false;

            }

            if (!((CheckBox)Parent.FindControl("CheckBoxPKPIs")).Checked)
            {
                PlaceholderSlider.Visible = false;
            }

            if (((CheckBox)Parent.FindControl("CheckBoxPKPIs")).Checked && ((CheckBox)Parent.FindControl("CheckBoxCompetencies")).Checked)
            {
                PlaceholderSlider.Visible = true;
            }
        }






      
    }
}
