/*
 * Shows one case log entry read-only: Page_Load reads the ReqType and Case query-string values,
 * and PopulateForm asks CaseLogs.GetCaseDetails for the matching row and copies its fields into
 * the labels.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class CaseLog : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string type = Request.QueryString["ReqType"];
            string caseid = Request.QueryString["Case"];
            PopulateForm(type, caseid);
        }

        protected void PopulateForm(string type, string caseid)
        {
            CaseLogs clog = new CaseLogs();
            DataTable dt = clog.GetCaseDetails(type, caseid);
            // Only the first row is shown. When no row matches, the labels keep whatever text the
            // markup gives them.
            if (dt.Rows.Count > 0)
            {
                // Each value is HTML-encoded because a Label writes its Text as raw markup, so
                // stored log text that contains tags shows up as text.
                lblCreatedBy.Text = HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[0]["CreatedBy"]));
                lblCreatedOn.Text = HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[0]["CreatedOn"]));
                lblDescription.Text = HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[0]["LogDescription"]));
                lblTitle.Text = HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[0]["LogTitle"]));
                lblType.Text = HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[0]["LogType"]));
                lblNextStep.Text = HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[0]["NextStep"]));
            }
        }
    }
}
