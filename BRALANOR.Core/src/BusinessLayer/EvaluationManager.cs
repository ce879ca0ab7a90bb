/*
 * Resets one evaluator-employee evaluation inside a single entity context: its question values are
 * deleted, the record is marked not evaluated, and its PKPI rows lose score, verbal evaluation and
 * note. All changes are committed together by one SaveChanges call.
 */
using System.Data.SqlClient;
using System.Linq;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.Exceptions.Database;

namespace BRALANOR.Core.BusinessLayer
{
    public class EvaluationManager
    {
        public void DeleteEvaluationEvaluatorEmployee(int eeeID)
        {
            using (BSCEntities bscEntities = new BSCEntities())
            {

                // Delete evaluation values
                var evalValues = bscEntities.Evaluation_User_Question_Value.Where(v => v.EEE_FK == eeeID).ToList();
                foreach (var evalV in evalValues)
                {
                    // DeleteObject only marks the row; it is removed when SaveChanges runs.
                    bscEntities.DeleteObject(evalV);
                }

                // With no matching ID this is null and the next line throws before anything is
                // saved.
                var eee = bscEntities.Evaluation_Evaluator_Employee.Where(e => e.ID == eeeID).SingleOrDefault();
                eee.Evaluated = false;

                var evalPKPIs = bscEntities.Evaluation_PKPIs.Where(ep => ep.EEE_FK == eeeID).ToList();
                foreach (var item in evalPKPIs)
                {
                    // Delete PKPIs score
                    item.Score = null;
                    item.VerbalEvaluation = null;
                    item.Note = null;
                }

                try
                {
                    // Any save failure surfaces as InconsistentDatabaseException.
                    bscEntities.SaveChanges();
                }
                catch
                {
                    throw new InconsistentDatabaseException("Couldn't delete evaluation");
                }
            }
        }
    }
}
