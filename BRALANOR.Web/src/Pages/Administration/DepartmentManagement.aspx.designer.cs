namespace BRALANOR.Web.Pages.Administration
{
    public partial class DepartmentManagement
    {
        protected global::BRALANOR.Web.UserControls.SBUSelection SBUSelection;
    }
}
