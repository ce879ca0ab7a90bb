namespace BRALANOR.Web {
    
    public partial class nejdepageload {
        
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        protected global::System.Web.UI.WebControls.Label l;
    }
}
