using System;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.UserControls.Details
{
    public partial class KPIProgressDetails : System.Web.UI.UserControl
    {
        /// <summary>
        /// Attribut d'un objet KPIProgress lié au contrôle utilisateur
        /// </summary>
        public KPI_Progress kpip;

        /// <summary>
        /// Propriété d'un objet KPIProgress lié au contrôle utilisateur
        /// </summary>
        public KPI_Progress KPIP
        {
            // This property and the public field kpip share one storage, so a write through either
            // is seen by both.
            get { return this.kpip; }
            set { this.kpip = value; }
        }
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void RadButtonSave_Click(object sender, EventArgs e)
        {
            BSCEntities entities = new BSCEntities();
            // The bound KPI_Progress takes the edited values; as on the scorecard page, an empty
            // current value or Min falls back to the start value and an empty Max to the target.
            entities.KPI_Progress.Attach(kpip);
            kpip.Weight = (int)RadNumericTextBoxWeight.Value;
            kpip.Start_Value = (double)RadNumericTextBoxStartValue.Value;
            kpip.Target_Value = (double)RadNumericTextBoxTargetValue.Value;
            kpip.Current_Value = RadNumericTextBoxCurrentValue.Value ?? kpip.Start_Value;
            kpip.Min = RadNumericTextBoxMin.Value ?? kpip.Start_Value;
            kpip.Max = RadNumericTextBoxMax.Value ?? kpip.Target_Value;
            try
            {
                entities.SaveChanges();
            }
            catch (Exception ex)
            {
                // Only the original message is kept. The caught exception is not attached as an
                // inner exception.
                throw new BRALANOR.Core.Exceptions.Database.InconsistentDatabaseException("Couldn't update KPI Progress : " + ex.Message);
            }
        }
    }
}
