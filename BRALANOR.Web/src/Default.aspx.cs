/*
 * Loads the company record on the first request and data-binds the page; DataBind runs only after
 * ci is assigned, and on postbacks neither happens, so ci stays null then.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.DataAccessLayer.DataObjects;
using BRALANOR.Core;
using BRALANOR.Core.BusinessLayer;

namespace BRALANOR.Web
{
    public partial class Default1 : MultiLanguagePage
    {
        public CompanyInfo ci;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                CompanyInfoManager cim = new CompanyInfoManager();
                ci = cim.GetCompanyInfo();
                DataBind();
            }
        }
    }
}
