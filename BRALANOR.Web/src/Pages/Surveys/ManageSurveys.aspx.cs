using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages.Surveys
{
    public partial class ManageSurveys : BRALANOR.Core.MultiLanguagePage
    {
    }
}
