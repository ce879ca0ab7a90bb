/*
 * Test page that loads one fixed user and disposes its context. It also contains MyData, whose
 * GetData builds a flat list of MyItem entries: one per KPI with its perspective, one per
 * perspective, and a final root entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages
{
    public partial class test : System.Web.UI.Page
    {
        User u;
        BSCEntities context;

        protected RadListView RadListView1;
        protected EntityDataSource EntityDataSource1;

        protected void Page_Load(object sender, EventArgs e)
        {
            context = new BSCEntities();
            // Single throws unless exactly one user has ID 2.
            u = context.Users.Where(user => user.ID == 2).Single();
            List<User> users = new List<User>();
            users.Add(u);
            // The context is disposed within Page_Load, so u is no longer attached to a live
            // context afterwards.
            context.Dispose();
        }

        protected void RadButton1_Click(object sender, EventArgs e)
        {
            string str = "da";
        }
    }
    public class MyData
    {
        public static List<MyItem> GetData()
        {
            List<MyItem> newList = new List<MyItem>();
            BSCEntities context = new BSCEntities();

            // Include fetches each KPI's Perspective in the same query, so kpi.Perspective.Name
            // can be read in the loop below.
            List<KPI> kpiList = context.KPIs.Include("Perspective").Select(k => k).ToList();
                       foreach (KPI kpi in kpiList)    newList.Add(new MyItem(kpi.KPI_ID, kpi.Name, kpi.Perspective.Name, kpi.Perspective_FK));

            List<Perspective> perspectiveList = context.Perspectives.Select(k => k).ToList();
            // Perspective entries repeat their own name in the third argument and pass 0 as the
            // last argument.
            foreach (Perspective p in perspectiveList) newList.Add(new MyItem(p.Perspective_ID, p.Name, p.Name,0));
            // Added last, this entry uses the two-argument MyItem constructor with ID 0.
            newList.Add(new MyItem(0, "Balance Scorecard"));
            context.Dispose();
            return newList;
        }
    }
}
