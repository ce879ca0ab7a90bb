/*
 * Saves edits, inserts and deletes from a three-level hierarchical RadGrid of strategic targets,
 * their business solutions and the KPIs under each solution. The update and insert handlers fetch
 * the row's "EditFormControl" and pick the entity kind by the name of that control's base type,
 * which for a user control loaded from markup is its code-behind class. Every handler opens its
 * own BSCEntities context, copies form values onto an entity, calls SaveChanges once, and rethrows
 * any failure as InconsistentDatabaseException with the original message appended. Child rows take
 * their foreign key from the parent row's data key.
 */
using System;
using System.Linq;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;
using BRALANOR.Web.UserControls.Details;
using BRALANOR.Core.Exceptions.Database;

namespace BRALANOR.Web.Pages.BSC_Setup.Manager
{
    public partial class BusinessTargetManagement : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, so the grid formats and parses dates and
            // numbers with the culture of the current request thread.
            RadGridStrategicTargets.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        }

        /// <summary>
        /// Applies an edit form to an existing row: the row's key is read from its own table view,
        /// the entity is reloaded by that key in a fresh context, and the edited fields are
        /// overwritten and saved. Fields the form does not cover, such as a KPI's Solution_FK and
        /// DateCreated, keep their stored values.
        /// </summary>
        protected void RadGridStrategicTargets_UpdateCommand(object sender, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            BSCEntities ent = new BSCEntities();

            //if strategic
            if (editedItem.FindControl("EditFormControl").GetType().BaseType.Name == "StrategicTargetDetails")
            {
                StrategicTargetDetails control = (StrategicTargetDetails)editedItem.FindControl("EditFormControl");
                // DataKeyValues belongs to the table view the row sits in, so ItemIndex picks this
                // row's key; each grid level reads its own key field (Strategic_Target_ID, ID,
                // KPI_ID).
                int stID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["Strategic_Target_ID"]);


                Strategic_Target st = ent.Strategic_Target.Where(sts => sts.Strategic_Target_ID == stID).SingleOrDefault();

                st.Name = control.Name;
                st.Description = control.Description;
                st.Perspective_FK = Convert.ToInt32(control.Perspective_FK);

                st.ExpectedDate = control.ExpectedDate;
                          
                try
                {
                    ent.SaveChanges();
                }
                catch (Exception exc)
                {
                    // Only the message text of the caught exception is carried into the new
                    // exception.
                    throw new InconsistentDatabaseException("Couldn't update target: " + exc.Message);
                }
            }

            //if solution
            if (editedItem.FindControl("EditFormControl").GetType().BaseType.Name == "BusinessSolutionDetails")
            {
                BusinessSolutionDetails control = (BusinessSolutionDetails)editedItem.FindControl("EditFormControl");
                int bsID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"]);


                Business_Solution bss = ent.Business_Solution.Where(bs => bs.ID == bsID).SingleOrDefault();

                bss.Solution = control.Solution;
           

                try
                {
                    ent.SaveChanges();
                }
                catch (Exception exc)
                {
                    throw new InconsistentDatabaseException("Couldn't update solution: " + exc.Message);
                }
            }

            //if kpi
            if (editedItem.FindControl("EditFormControl").GetType().BaseType.Name == "KPIDetails_new")
            {
                KPIDetails_new control = (KPIDetails_new)editedItem.FindControl("EditFormControl");
                int kpiID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["KPI_ID"]);


                KPI kpi = ent.KPIs.Where(kpis => kpis.KPI_ID == kpiID).SingleOrDefault();

                kpi.Name = control.Name;
                kpi.Description = control.Description;
                kpi.Perspective_FK = control.Perspective_FK;

                kpi.Measure = control.Measure;
                kpi.Weight = control.Weight;
                kpi.Min = control.Min;
                kpi.Max = control.Max;
                kpi.Start_Value = control.Start;
                kpi.Target_Value = control.Target;
                kpi.Current_Value = control.Current;

                try
                {
                    ent.SaveChanges();
                }
                catch (Exception exc)
                {
                    throw new InconsistentDatabaseException("Couldn't update KPI: " + exc.Message);
                }
            }
        }
      

        /// <summary>
        /// Creates a new entity from the insert form of whichever grid level the insert was started
        /// in. A target is created at the top level; a solution or KPI is inserted in a detail
        /// table and attaches to the parent row of that table.
        /// </summary>
        protected void RadGridStrategicTargets_InsertCommand(object sender, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            BSCEntities ent = new BSCEntities();

            //if creating strategic
            if (editedItem.FindControl("EditFormControl").GetType().BaseType.Name == "StrategicTargetDetails")
            {
                StrategicTargetDetails control = (StrategicTargetDetails)editedItem.FindControl("EditFormControl");
               

                Strategic_Target str = new Strategic_Target();

                str.Name = control.Name;
                str.Description = control.Description;
                str.Perspective_FK = Convert.ToInt32(control.Perspective_FK);

                str.ExpectedDate = control.ExpectedDate;

                // A new target also gets one Strategy_Node, not yet positioned, added to its
                // collection so the node and the target are inserted by the same SaveChanges call.
                Strategy_Node sn = new Strategy_Node();
                sn.Positioned = false;
                sn.Strategy_Map_FK = 1;

                str.Strategy_Node.Add(sn);

                ent.AddToStrategic_Target(str);

                try
                {
                    ent.SaveChanges();
                }
                catch (Exception exc)
                {
                    throw new InconsistentDatabaseException("Couldn't create target: " + exc.Message);
                }
            }

            //if creating solution
            if (editedItem.FindControl("EditFormControl").GetType().BaseType.Name == "BusinessSolutionDetails")
            {
                BusinessSolutionDetails control = (BusinessSolutionDetails)editedItem.FindControl("EditFormControl");
                // ParentItem is the outer grid row that owns this detail table, here a strategic
                // target; the direct (Int32) cast requires the key value to be a boxed int.
                int strID = (Int32)(e.Item.OwnerTableView.ParentItem.GetDataKeyValue("Strategic_Target_ID"));


                Business_Solution bss = new Business_Solution();

                bss.Strategic_Target_FK = strID;
                bss.Solution = control.Solution;

                ent.AddToBusiness_Solution(bss);

                try
                {
                    ent.SaveChanges();
                }
                catch (Exception exc)
                {
                    throw new InconsistentDatabaseException("Couldn't create solution: " + exc.Message);
                }
            }

            //if creating kpi
            if (editedItem.FindControl("EditFormControl").GetType().BaseType.Name == "KPIDetails_new")
            {
                KPIDetails_new control = (KPIDetails_new)editedItem.FindControl("EditFormControl");
                // Same parent-key lookup one level down: the parent row is a business solution,
                // whose key field is ID.
                int bsID = (Int32)(e.Item.OwnerTableView.ParentItem.GetDataKeyValue("ID"));


                KPI kpi = new KPI();

                kpi.Solution_FK = bsID;
                // DateTime.Today sets the creation date with the time at midnight; the update
                // handler never changes it afterwards.
                kpi.DateCreated = DateTime.Today;
                kpi.Name = control.Name;
                kpi.Description = control.Description;
                kpi.Perspective_FK = control.Perspective_FK;

                kpi.Measure = control.Measure;
                kpi.Weight = control.Weight;
                kpi.Min = control.Min;
                kpi.Max = control.Max;
                kpi.Start_Value = control.Start;
                kpi.Target_Value = control.Target;
                kpi.Current_Value = control.Current;

                ent.AddToKPIs(kpi);

                try
                {
                    ent.SaveChanges();
                }
                catch (Exception exc)
                {
                    throw new InconsistentDatabaseException("Couldn't create KPI: " + exc.Message);
                }
            }
        }

        /// <summary>
        /// Reads the Strategic_Target_ID key of the row, marks the loaded target for deletion and
        /// commits it with SaveChanges.
        /// </summary>
        protected void RadGridStrategicTargets_DeleteCommand(object sender, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            BSCEntities ent = new BSCEntities();

            int stID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["Strategic_Target_ID"]);
            Strategic_Target str = ent.Strategic_Target.Where(sts => sts.Strategic_Target_ID == stID).SingleOrDefault();


            ent.DeleteObject(str);

            try
            {
                ent.SaveChanges();
            }
            catch (Exception exc)
            {
                throw new InconsistentDatabaseException("Couldn't delete target: " + exc.Message);
            }
        }
    }
}
