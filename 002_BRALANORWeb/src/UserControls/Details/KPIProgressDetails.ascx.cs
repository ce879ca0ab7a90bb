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
