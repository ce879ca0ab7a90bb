namespace BRALANOR.Web.Pages.Administrator
{
    public partial class Administrator
    {
        protected global::System.Web.UI.WebControls.Label labl;

        protected global::Telerik.Web.UI.RadCalendar RadCalendar1;
    }
}
