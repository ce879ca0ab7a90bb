/*
 * Page class deriving from MultiLanguagePage; its Page_Load is empty, so all behavior comes from
 * the base page and markup.
 */
using System;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Web.UserControls.Details;

namespace BRALANOR.Web.Pages.working
{
    public partial class newWizardBT : BRALANOR.Core.MultiLanguagePage
    {
        

        protected void Page_Load(object sender, EventArgs e)
        {
           
        }
    }
}
