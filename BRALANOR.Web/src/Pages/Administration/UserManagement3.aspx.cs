/*
 * Code-behind for an administration page derived from MultiLanguagePage, with an empty Page_Load
 * and no logic of its own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using BRALANOR.Web.Pages;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;
using System.Web.Security;

namespace BRALANOR.Web.Pages.Administration
{
	public partial class UserManagement3 : BRALANOR.Core.MultiLanguagePage
	{
		protected void Page_Load(object sender, EventArgs e)
		{
		}
	}
}
