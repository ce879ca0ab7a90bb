// Stand-in for the Telerik RadControls that only act in the browser (AJAX panels and manager proxies,
// loading panels, skin and style sheet managers, form decorator, captcha, list view): nothing in the
// project's code reads them, so they accept their markup and render their content plainly or not at all.
// RadScriptManager stays an ASP.NET ScriptManager.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>An AJAX panel: here a plain panel (its postbacks are full postbacks).</summary>
    public class RadAjaxPanel : Panel
    {
        public string LoadingPanelID { get; set; }
    }

    /// <summary>A control that accepts its markup and renders nothing.</summary>
    public abstract class InertControl : WebControl
    {
        protected override void Render(HtmlTextWriter writer)
        {
        }
    }

    public class RadAjaxLoadingPanel : InertControl
    {
    }

    public class RadSkinManager : InertControl
    {
    }

    public class RadStyleSheetManager : InertControl
    {
    }

    public class RadFormDecorator : InertControl
    {
    }

    public class RadCaptcha : InertControl
    {
    }

    public class RadListView : InertControl
    {
    }

    public class RadAjaxManagerProxy : InertControl
    {
    }

    public class RadScriptManager : ScriptManager
    {
    }
}
