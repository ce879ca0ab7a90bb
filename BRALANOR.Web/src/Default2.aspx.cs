/*
 * Imports users from an uploaded CSV file and shows a preview of them. CSVReader reads the first
 * uploaded file line by line. Its first line becomes the column set of three tables, and CheckRow
 * decides where each later line goes. Accepted rows fill dt, and the first ten of them also fill
 * dt3, which is bound to grid g. Rejected rows go to dt2. The tree-click and log handlers do
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.BusinessLayer;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core;

namespace BRALANOR.Web
{
    public partial class Default2 : MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        
        }

        protected void RadTreeView1_NodeClick(object sender, Telerik.Web.UI.RadTreeNodeEventArgs e)
        {
           
        }

        public void log_click(object sender, EventArgs e)
        {
        
        }

        protected void BUttonImportUsers_Click(object sender, EventArgs e)
        {
            List<string[]> lines = new List<string[]>();
            Core.BusinessLayer.CSVReader reader;
            string[] line1,str;
            // If nothing was uploaded, or the first GetCSVLine call returns null, the handler
            // returns before any table is built and the grid is not rebound.
            if (RadUploadCSV.UploadedFiles.Count == 0)
                return;
            reader = new Core.BusinessLayer.CSVReader(RadUploadCSV.UploadedFiles[0].InputStream);
            line1 = reader.GetCSVLine();
            if (line1 == null)
                return;

            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();
            //First line always contain names of columns
            foreach (string s in line1)
            {
                dt.Columns.Add(s);
                dt2.Columns.Add(s);
                dt3.Columns.Add(s);
            }
            int cc = 0;
            while ((str = reader.GetCSVLine()) != null)
            {
                if (CheckRow(str))
                {
                    dt.Rows.Add(str);

                    // cc is tested before it is incremented, so the first ten accepted rows reach
                    // dt3: at the eleventh accepted row cc is already 10, and that row only goes
                    // to dt.
                    if (cc++ < 10)
                        dt3.Rows.Add(str);
                }
                else
                {
                    dt2.Rows.Add(str);
                    continue;
                }
            }
            g.DataSource = dt3;
            g.DataBind();
        }

        //Chceck if row contain data of correct type (SBU,User,...). Prozatim nic nekontroluji
        bool CheckRow(string[] data)
        {
            // Returns true for every row, so every data line lands in dt and dt2 stays empty.
            return true;
        }
    }
}
