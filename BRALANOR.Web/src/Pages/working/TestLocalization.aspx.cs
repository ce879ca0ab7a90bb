using BRALANOR.Core;
using System;

namespace BRALANOR.Web.Pages.working
{
    /// <summary>
    /// Affiche une div avec les balises head, pour la suite
    /// </summary>
    public partial class TestLocalization : MultiLanguagePage
    {
        /// <summary>
        /// Au démarrage
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
