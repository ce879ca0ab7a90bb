public partial class Default
{
    protected global::Telerik.Web.UI.RadStyleSheetManager RadStyleSheetManager1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::Telerik.Web.UI.RadScriptManager RadScriptManager1;
    protected global::Telerik.Web.UI.RadSkinManager RadSkinManager1;
    protected global::System.Web.UI.WebControls.Label LabelResult;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceroles;
    protected global::System.Web.UI.WebControls.Button b1;
    protected global::System.Web.UI.WebControls.Button b2;
    protected global::System.Web.UI.WebControls.DropDownList nodes;
    protected global::System.Web.UI.WebControls.Label jazyk;
    protected global::System.Web.UI.WebControls.Localize Label1;
    protected global::System.Web.UI.WebControls.Label info;
    protected global::System.Web.UI.WebControls.Button bjazyk;
}
