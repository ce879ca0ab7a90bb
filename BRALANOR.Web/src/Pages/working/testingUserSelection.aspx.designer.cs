namespace BRALANOR.Web.Pages.working
{
    public partial class testingUserSelection
    {
        protected global::BRALANOR.Web.UserControls.SelectEmployer sdf;
    }
}
