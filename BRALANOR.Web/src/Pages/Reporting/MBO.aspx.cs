using System.Web;

namespace BRALANOR.Web.Pages.Reporting
{
    class HelpClasss2
    {

        /// <summary>
        /// Same shape as HelpClasss, with Competency in place of PKPI.
        /// </summary>
        public string Fullname { get; set; }
        public int Competency { get; set; }
        public double Bonus { get; set; }
    }
}
