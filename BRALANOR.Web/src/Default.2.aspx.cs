/*
 * Shows the thread's UI culture before and after switching it to sk-SK, and binds the
 * Strategy_Node IDs into the nodes list on every load. Its buttons fill a roles drop-down and
 * print culture details into labels. bjazyk_Click1 sets the page's Culture and UICulture as well
 * as the thread's, then redirects to the same path.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.DataAccessLayer;
using System.Linq;
using BRALANOR.Core.BusinessLayer;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core;
using System.Globalization;
using System.Threading;
using Telerik.Web.UI;

public partial class Default : System.Web.UI.Page
{

    protected void Page_Load(object sender, System.EventArgs e)
    {

        // The UI culture name is printed once as the request arrived and again after the switch,
        // so both appear in the label. The label text is appended to, never replaced.
        System.Globalization.CultureInfo cultureUI = System.Threading.Thread.CurrentThread.CurrentUICulture;
        jazyk.Text += "<br /> + CultureUI name:" + cultureUI.Name;

        Thread.CurrentThread.CurrentUICulture = new CultureInfo("sk-SK");
        System.Globalization.CultureInfo cultureTI = System.Threading.Thread.CurrentThread.CurrentCulture;

        cultureUI = System.Threading.Thread.CurrentThread.CurrentUICulture;
        jazyk.Text += "<br /> + CultureUI name:" + cultureUI.Name;

        // Runs on every request, postbacks included, so the node list is read and rebound each
        // time. The ID serves as both value and text.
        BSCEntities myDatabase = new BSCEntities();
        var strategyNodes =
            from n in myDatabase.Strategy_Node
            select n;
        nodes.DataSource = strategyNodes.ToList();
        nodes.DataValueField = "Strategy_Node_ID";
        nodes.DataTextField = "Strategy_Node_ID";
        nodes.DataBind();
    }
    protected void bjazyk_click(object sender, EventArgs e)
    {
        // Both cultures are set before they are read back, so the details below and the
        // DateTime.Now text are formatted for sk-SK.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("sk-SK");
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("sk-SK");

        System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        jazyk.Text += "Culture nane: " + culture.Name
            + "<br />Culture parent name: " + culture.Parent.Name
            + "<br />Display name: " + culture.Parent.DisplayName
            + "<br />English name: " + culture.EnglishName
            + "<br />Native name: " + culture.NativeName
            + "<br />ISO name: " + culture.Parent.ThreeLetterISOLanguageName
            + "<br />Calendar type: " + culture.Calendar.ToString();

        jazyk.Text += "<hr />" + DateTime.Now.ToString();
    }
    protected void Click1(object sender, EventArgs e)
    {
        // Each step appends a marker to LabelResult, so the label shows how far the roles load got
        // if a later step throws.
        LabelResult.Text += "page_load <br />";
        BSCEntities myDatabase = new BSCEntities();
        LabelResult.Text += "new bscentities <br />";
        var roles =
            from r in myDatabase.Roles
            select r;
        LabelResult.Text += "po var <br />";
        DropDownList1.DataSource = roles.ToList();
        LabelResult.Text += "datasource <br />";
        DropDownList1.DataBind();
        LabelResult.Text += "data bind <br />";

    }
    protected void Click2(object sender, EventArgs e)
    {
        LabelResult.Text += "tralala";
    }


    protected void bjazyk_Click1(object sender, EventArgs e)
    {
        // cultureUI is captured before the switch, so the info text names the culture the request
        // arrived with.
        System.Globalization.CultureInfo cultureUI = System.Threading.Thread.CurrentThread.CurrentUICulture;
        UICulture = "sk-SK";
        Culture = "sk-SK";
        Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("sk-SK");
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("sk-SK");

        info.Text += "Culture nane: " + cultureUI.Name;

        
        // AbsolutePath drops the query string, so the page reloads with a plain GET. The info text
        // set above is not rendered, because the redirect ends this response.
        Response.Redirect(Request.Url.AbsolutePath);

    }
}
