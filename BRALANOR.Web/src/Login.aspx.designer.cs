namespace BRALANOR.Web {
    
    public partial class Login {
        
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        protected global::System.Web.UI.WebControls.Login LoginBRALANOR;
    }
}
