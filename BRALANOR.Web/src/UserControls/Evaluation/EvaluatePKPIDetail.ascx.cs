using System;
using System.ComponentModel.DataAnnotations;
using BRALANOR.Core.DataAccessLayer;

using BRALANOR.Core.Exceptions.Database;
using System.Data.Objects;

namespace BRALANOR.Web.UserControls.Evaluation
{
    /// <summary>
    /// comportements graphiques utiles de ce controle
    /// </summary>
    public partial class EvaluatePKPIDetail : System.Web.UI.UserControl
    {
        /// <summary>
        /// Type de l'évaluation individuelle associée
        /// </summary>
        public Evaluation_PKPIs EPKPI
        {
            get
            {
                // The getter never returns null. The first read creates an empty Evaluation_PKPIs
                // and keeps it, so later reads return the same instance.
                if (_epkpi == null)
                {
                    _epkpi = new Evaluation_PKPIs();
                    return _epkpi;
                }
                else
                {
                    return _epkpi;
                }
            }
            set
            {
                _epkpi = value;
            }
        }private Evaluation_PKPIs _epkpi;

        /// <summary>
        /// L'identifiant de l'objet sous forme d'entier
        /// </summary>
        public int EPKPI_ID
        {
            get
            {
                // int.Parse throws FormatException when the hidden field is empty or not numeric,
                // so the field must be filled before this is read.
                return int.Parse(HiddenEPKPI_ID.Value);
            }

        }

        /// <summary>
        /// Évaluation de type verbal
        /// </summary>
        public string VerbalEvaluation
        {
            get
            {
                return RadTextBoxCurrentVerbalEvaluation.Text;
            }
        }

        /// <summary>
        /// Note à apporter sur l'évaluation
        /// </summary>
        public string Note
        {
            get
            {
                return RadTextBoxNote.Text;
            }
        }

        /// <summary>
        /// Score associé au KPI
        /// </summary>
        /// <returns>Valeur CVPI entrée</returns>
        public int Score
        {
            get
            {
                // The cast drops the fractional part, so 7.9 becomes 7. It throws if the box is
                // empty.
                return (int)this.RadNumericTextBoxScore.Value;
            }
        }

        /// <summary>
        /// Au démarrage
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Méthode pour désactiver les champs de textes
        /// </summary>
        internal void DisableTextBoxes()
        {
            // The note box is left editable.
            RadTextBoxCurrentVerbalEvaluation.Enabled = false;
            RadNumericTextBoxScore.Enabled = false;
        }
    }
}
