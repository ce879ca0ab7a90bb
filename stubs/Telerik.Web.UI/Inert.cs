// Stand-in for the Telerik RadControls that only act in the browser (AJAX panels and managers, loading
// panels, skin and style sheet managers, form decorator, captcha, tooltip, list view): nothing in the
// project's code reads them, so they accept their markup and render their content plainly or not at all.
// RadScriptManager stays an ASP.NET ScriptManager.
using System.Collections.ObjectModel;
using System.ComponentModel;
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
    [ParseChildren(false)]
    [PersistChildren(true)]
    public abstract class InertControl : WebControl
    {
        public string Skin { get; set; }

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
        public string DecoratedControls { get; set; }
    }

    public class RadCaptcha : InertControl
    {
        public string ErrorMessage { get; set; }

        public string ValidationGroup { get; set; }
    }

    public class RadToolTip : InertControl
    {
        public string TargetControlID { get; set; }

        public string Text { get; set; }
    }

    public class RadListView : InertControl
    {
    }

    public class AjaxUpdatedControl
    {
        public string ControlID { get; set; }

        public string LoadingPanelID { get; set; }
    }

    public class AjaxUpdatedControlsCollection : Collection<AjaxUpdatedControl>
    {
    }

    [ParseChildren(true)]
    public class AjaxSetting
    {
        private readonly AjaxUpdatedControlsCollection updatedControls = new AjaxUpdatedControlsCollection();

        public string AjaxControlID { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AjaxUpdatedControlsCollection UpdatedControls
        {
            get { return updatedControls; }
        }
    }

    public class AjaxSettingsCollection : Collection<AjaxSetting>
    {
    }

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadAjaxManager : WebControl
    {
        private readonly AjaxSettingsCollection ajaxSettings = new AjaxSettingsCollection();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AjaxSettingsCollection AjaxSettings
        {
            get { return ajaxSettings; }
        }

        protected override void Render(HtmlTextWriter writer)
        {
        }
    }

    public class RadAjaxManagerProxy : RadAjaxManager
    {
    }

    public class RadScriptManager : ScriptManager
    {
    }
}
