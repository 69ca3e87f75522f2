/*
 * Part-request dashboard: the first load binds a summary grid from SupplyChainRepository and hides
 * the on-call panel and the detail grid's container. Searching runs the stored procedure
 * Usp_PartRequestDetails with the two selected drop-down values and shows the rows in GridView1.
 * Paging reloads through the repository's GetPartRequestTicket with the same values. The submit
 * button only reveals the on-call panel.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;  
using System.Data.SqlClient;


namespace BELDAVIK.InventoryManagement.Presentation.Dashboard
{
    public partial class Dashboard : System.Web.UI.Page
    {
        /// <summary>
        /// Read from the DBConnStr entry in configuration each time the page object is built; if
        /// that entry is absent the indexer returns null and this line throws.
        /// </summary>
        string strconn = System.Configuration.ConfigurationManager.ConnectionStrings["DBConnStr"].ConnectionString;
        SupplyChainRepository scr = new SupplyChainRepository();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding and hiding happen only on the first request, so after that only the event
            // handlers change what is shown.
            if (!Page.IsPostBack)
            {
                gvlist.DataSource = scr.GetPartRequestDashboard();
                gvlist.DataBind();
                Oncall.Visible = false;
                DashGridView1.Visible = false;
            }
           
        }
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            string RequiredFor = ddl_Request_Status.SelectedValue;
            string StatusReason = ddl_Status_Reason.SelectedValue;
            DataTable dt = new DataTable();
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            // The procedure receives the two drop-down values as parameters, not as text built
            // into the command.
            SqlCommand cmd = new SqlCommand("Usp_PartRequestDetails", con);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            cmd.Parameters.AddWithValue("@RequiredFor", RequiredFor);
            cmd.Parameters.AddWithValue("@StatusReason", StatusReason);

            // Fill runs the procedure on the already open connection and loads every result row
            // into dt.
            da.Fill(dt);
            GridView1.DataSource = dt;
            GridView1.DataBind();
            DashGridView1.Visible = true;
            con.Close();
        }

        protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            GridView1.PageIndex = e.NewPageIndex;
            string RequiredFor = ddl_Request_Status.SelectedValue;
            string StatusReason = ddl_Status_Reason.SelectedValue; 
            // Paging reads the drop-downs again, so the filter used is whatever they show now, not
            // the one from the last search.
            GridView1.DataSource = scr.GetPartRequestTicket(RequiredFor, StatusReason);
            GridView1.DataBind();
            DashGridView1.Visible = true;
        }


        /// <summary>
        /// Runs the same query and binding as btnSearch_Click.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            string RequiredFor = ddl_Request_Status.SelectedValue;
            string StatusReason = ddl_Status_Reason.SelectedValue;
            DataTable dt = new DataTable();
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            SqlCommand cmd = new SqlCommand("Usp_PartRequestDetails", con);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            cmd.Parameters.AddWithValue("@RequiredFor", RequiredFor);
            cmd.Parameters.AddWithValue("@StatusReason", StatusReason);

            da.Fill(dt);
            GridView1.DataSource = dt;
            GridView1.DataBind();
            DashGridView1.Visible = true;
            con.Close();
        }

        /// <summary>
        /// Shows the on-call panel that the first load hid.
        /// </summary>
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            Oncall.Visible = true;
        }
    }
}
