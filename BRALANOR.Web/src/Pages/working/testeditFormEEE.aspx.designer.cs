namespace BRALANOR.Web.Pages.working
{
    public partial class testeditFormEEE
    {
        protected global::Telerik.Web.UI.RadGrid RadGridAlreadyAssignedEmployees;

        protected global::System.Web.UI.WebControls.Button b;
    }
}
