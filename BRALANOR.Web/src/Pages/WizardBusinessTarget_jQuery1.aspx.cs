/*
 * First step of a tabbed business-target wizard. It declares the tab strip, page views, the target
 * text box with its required-field validator and summary, and a next button. Page_Load adds no
 * logic.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using BRALANOR.Web.Pages;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages
{
	public partial class WizardBusinessTarget_jQuery1 : System.Web.UI.Page
	{
		/// <summary>
		/// Fields for controls in the page markup; ASP.NET assigns them by matching control IDs.
		/// </summary>
		protected RadTabStrip RadTabStrip1;
		protected RadMultiPage RadMultiPage1;
		protected RadPageView RadPageView1;
		protected Label LabelBusinessTarget;
		protected RadTextBox RadTextBoxBusinessTarget;
		protected RequiredFieldValidator RequiredFieldValidatorBusinessTarget;
		protected ValidationSummary validationSummary;
		protected RadButton nextButton;
		protected RadPageView RadPageView2;
		protected Label Label5;
		protected RadPageView RadPageView3;
		protected RadPageView RadPageView4;

		protected void Page_Load(object sender, EventArgs e)
		{
            
		}
	}
}
