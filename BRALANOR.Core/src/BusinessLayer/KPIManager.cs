/*
 * Sets a KPI's Perspective_FK to the ID of the perspective with the given name, looked up in a new
 * BSCEntities context.
 */
using System;
using System.Linq;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Core.BusinessLayer
{
    /// <summary>
    /// BLL class for Measure
    /// </summary>
    public class KPIManager
    {
        public KPI SetKPIPerspective_FK(KPI kpi, string perspective)
        {
            BSCEntities context = new BSCEntities();

            // Single throws if no perspective, or more than one, has exactly this name.
            var selected = context.Perspectives.Where(p => p.Name == perspective).Single();

            kpi.Perspective_FK = selected.Perspective_ID;

            return kpi;

        }
    }
}
