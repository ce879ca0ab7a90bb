namespace BRALANOR.Web.Pages
{
    public partial class SBUEmployees
    {
        protected global::Telerik.Web.UI.RadAjaxManagerProxy RadAjaxManagerProxy1;
        protected global::BRALANOR.Web.UserControls.SBUSelection Sbuselect;
        protected global::BRALANOR.Web.UserControls.SelectEmployer Userselect;
    }
}
