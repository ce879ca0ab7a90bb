using System;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.UserControls.Selections
{
    /// <summary>
    /// Permet de choisir si la notification a lieu au début ou à la fin de l'évaluation
    /// </summary>
    public partial class EvalNotificationStartOrEnd : System.Web.UI.UserControl
    {
        /// <summary>
        /// Valeur sélectionnée (début ou fin)
        /// </summary>
        public string PublicSelectedValue
        {
            // This returns the selected item's value, not its displayed text.
            get
            {
                return RadComboBoxStartOrEnd.SelectedValue;
            }
            set
            {
                RadComboBoxStartOrEnd.SelectedValue = value;
            }
        }

        /// <summary>
        /// Au démarrage
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
