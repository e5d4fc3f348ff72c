using System;
using System.Data;
using System.Web.Script.Serialization;
using System.Web.Services;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections.Generic;

namespace ASP.NETRepeaterWithPopup
{
    public class RepeaterWithjQueryPopup : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Repeater rptEmployees;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks rely on view state to keep the bound items, so rebinding is skipped.
            if (!IsPostBack)
            {
                //Load the Data on the first request only
                BindEmployees();
            }
        }

        /// <summary>
        /// Bind employees to Repeater
        /// </summary>
        private void BindEmployees()
        {
            rptEmployees.DataSource = GetAllEmployees();
            rptEmployees.DataBind();
        }

        /// <summary>
        /// Get Employee Details By Id
        /// </summary>
        /// <param name="employeeId">Employee Identifier</param>
        /// <returns>Returns JSON string containing Employee Details in JSON format</returns>
        [WebMethod]
        public static string GetEmployeeDetails(string employeeId)
        {
            // The table is rebuilt on every call; nothing is cached between requests, so edits to
            // the data take effect immediately.
            DataTable dt = GetAllEmployees();

            int id;
            // Non-numeric or overflowing input returns an empty string rather than throwing, so
            // the caller must treat "" as not found.
            if (!int.TryParse(employeeId, out id))
                return string.Empty;

            // The filter is built only from the parsed int, so the expression is always numeric; a
            // match on the unique ids yields at most one row, and only dr[0] is read.
            DataRow[] dr = dt.Select("EmployeeId = " + id);

            if (dr.Length > 0)
            {
                //Create Dictionary
                Dictionary<string, string> employeeDetails = new Dictionary<string, string>();

                //Add to Dictionary
                employeeDetails.Add("Name", dr[0]["Name"].ToString());
                employeeDetails.Add("Location", dr[0]["Location"].ToString());
                employeeDetails.Add("Biography", dr[0]["Biography"].ToString());

                //Return a JSON object
                JavaScriptSerializer jScript = new JavaScriptSerializer();
                // The dictionary serializes as a flat JSON object whose keys are the three names
                // added above, e.g. {"Name":"...","Location":"...","Biography":"..."}; renaming a
                // key changes what the popup script reads.
                return jScript.Serialize(employeeDetails);
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Get all employees
        /// </summary>
        /// <returns>Returns DataTable containing employee info</returns>
        private static DataTable GetAllEmployees()
        {
            //Data in a DataTable
            DataTable dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            // Rows.Add supplies values by position, so the column order here must match every row
            // below.
            dt.Columns.Add("EmployeeId", typeof(int));
            dt.Columns.Add("Location", typeof(string));
            dt.Columns.Add("Biography", typeof(string));

            //Hardcoded Data
            dt.Rows.Add("Alex Carter", 1, "Bhubaneswar", "Tech Lead at Examplesoft Ltd");
            dt.Rows.Add("Jamie Rivera", 2, "Bengaluru", "UI/UX Engineer");
            dt.Rows.Add("Sam Patel", 3, "New Delhi", "Software Engineer");
            dt.Rows.Add("Chris Morgan", 4, "Mangalore", "Probationary Officer");
            dt.Rows.Add("Taylor Brooks", 5, "Gurgaon", "Senior Software Engineer");

            return dt;
        }
    }
}
