/*
 * Builds internal stock-transfer requests between warehouses. The user picks a source state and
 * warehouse, which fills gvlist with that warehouse's stock, then ticks rows, types quantities and
 * picks a target state and warehouse. Button3_Click writes one Internal_transfer row per ticked
 * row through InsertData, which opens its own connection and sets insertFailed on error. Ticked
 * keys survive paging in the CHECKED_ITEMS session list, saved before each rebind and restored
 * after it. A second grid lists the user's pending requests, and a text-change handler fills the
 * requisition box from Requisition_receipt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Configuration;
using System.Collections;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;

namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class InternalTransfer : System.Web.UI.Page
    {
        /// <summary>
        /// Read whenever a page instance is created. If DBConnStr is missing from configuration,
        /// the indexer returns null and the page fails before Page_Load runs.
        /// </summary>
        string strconn = ConfigurationManager.ConnectionStrings["DBConnStr"].ConnectionString;

        SupplyChainRepository scr = new SupplyChainRepository();

        protected void Page_Load(object sender, EventArgs e)
        {
            // The lists, panels and pending grid are filled only on the first request; later
            // postbacks keep them through view state.
            if (!IsPostBack)
            {
                PopulateStates();
                PopulateStates2();
                DivInsertRows.Visible = false;
                DivSelectRows.Visible = false;
                // Pending requests are fetched for the session's UserID as a string, and a missing
                // session value gives an empty string.
                GridViewPending.DataSource = scr.SearchPendingRequestWarehouse(Convert.ToString(Session["UserID"]));
                GridViewPending.DataBind();

            }
        }

        private void PopulateStates()
        {

            ddlState1.DataSource = scr.GetStates();
            ddlState1.DataValueField = "StateID";
             ddlState1.DataTextField = "StateName";
            ddlState1.DataBind();
            // The prompt is inserted after DataBind, which replaces the item list. Its value
            // equals its text, so it fails the numeric parse in ddlState_SelectedIndexChanged and
            // loads no warehouses.
            ddlState1.Items.Insert(0, new ListItem("Select State" ));
        }

        private void PopulateStates2()
        {


            ddlState2.DataSource = scr.GetStates();
            ddlState2.DataValueField = "StateID";
            ddlState2.DataTextField = "StateName";
            ddlState2.DataBind();
            // Same prompt rule as the source list, checked by ddlState2_SelectedIndexChanged.
            ddlState2.Items.Insert(0, new ListItem("Select State" ));
        }

        protected void ddlState_SelectedIndexChanged(object sender, EventArgs e)
        {

            long StateID;
            // TryParse leaves StateID at 0 for the prompt or any non-number. Picking "Select
            // State" therefore keeps the warehouse list as it was instead of clearing it.
            long.TryParse(ddlState1.SelectedItem.Value, out StateID);
            if (StateID > 0)
            {
                DataTable dt = scr.GetWarehouseTableByState(StateID);
                ddlWarehouse.DataSource = dt;
                ddlWarehouse.DataValueField = "WareHouseID";
                ddlWarehouse.DataTextField = "WareHouseName";
                ddlWarehouse.DataBind();
                ddlWarehouse.Items.Insert(0, new ListItem("Select Warehouse" ));

            }
        }

        protected void ddlState2_SelectedIndexChanged(object sender, EventArgs e)
        {

            long StateID;
            long.TryParse(ddlState2.SelectedItem.Value, out StateID);
            if (StateID > 0)
            {
                DataTable dt = scr.GetWarehouseTableByState(StateID);
                ddlWarehouse2.DataSource = dt;
                ddlWarehouse2.DataValueField = "WareHouseID";
                ddlWarehouse2.DataTextField = "WareHouseName";
                ddlWarehouse2.DataBind();
                // Index 0 is this prompt, which Button3_Click treats as no target warehouse.
                ddlWarehouse2.Items.Insert(0, new ListItem("Select Warehouse"));

            }
        }

        protected void gvdetails_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // Ticks on the current page are saved before the rebind replaces the rows and restored
            // after it, so selections survive paging. Stock is fetched again for the warehouse
            // still selected in ddlWarehouse.
            SaveCheckedValues();
            string Warehouse = ddlWarehouse.SelectedValue;
            gvlist.PageIndex = e.NewPageIndex;
            gvlist.DataSource = scr.GetWarehouseStock( Warehouse);
            gvlist.DataBind();
            PopulateCheckedValues();
        }


        protected void GridViewPending_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            string UserID = Convert.ToString(Session["UserID"]);

            DataTable dt = scr.SearchPendingRequestWarehouse(UserID);
            GridViewPending.DataSource = dt;
            // The pending list is fetched again on each page change. The page index set before
            // DataBind picks the slice that is shown.
            GridViewPending.PageIndex = e.NewPageIndex;
            GridViewPending.DataBind();
        }

        private void SaveCheckedValues()
        {
            // Each row's data key, as an int, is added to or removed from the session list: ticked
            // rows are added once, unticked rows removed, and keys from other pages left alone.
            // Example: keys 4 and 9 saved from page 1, then page 2 with key 12 ticked, gives 4, 9,
            // 12.
            ArrayList checkedItems = new ArrayList();
            int index = -1;
            bool result;
            foreach (GridViewRow gvrow in gvlist.Rows)
            {
                index = Convert.ToInt32(gvlist.DataKeys[gvrow.RowIndex].Value);
                result = ((CheckBox)gvrow.FindControl("chkSelect")).Checked;

                // Check in the Session
                if (Session["CHECKED_ITEMS"] != null)
                    checkedItems = (ArrayList)Session["CHECKED_ITEMS"];
                if (result)
                {
                    // Contains compares boxed ints by value, so a row ticked on two visits is
                    // stored once.
                    if (!checkedItems.Contains(index))
                        checkedItems.Add(index);
                }
                else
                    checkedItems.Remove(index);
            }
            if (checkedItems != null && checkedItems.Count > 0)
                Session["CHECKED_ITEMS"] = checkedItems;
        }

        private void PopulateCheckedValues()
        {
            // Rows whose key is in the saved list get their chkSelect box ticked; other rows stay
            // as bound, so this only adds ticks. It must run after DataBind, because binding
            // recreates the rows.
            ArrayList checkedItems = (ArrayList)Session["CHECKED_ITEMS"];
            if (checkedItems != null && checkedItems.Count > 0)
            {
                foreach (GridViewRow gvrow in gvlist.Rows)
                {
                    int index = Convert.ToInt32(gvlist.DataKeys[gvrow.RowIndex].Value);
                    if (checkedItems.Contains(index))
                    {
                        CheckBox myCheckBox = (CheckBox)gvrow.FindControl("chkSelect");
                        myCheckBox.Checked = true;
                    }
                }
            }
        }

        protected void chkSelect_CheckChanged(object sender, EventArgs e)
        {
            // Any change to a row's box shows the insert panel, whether the box was ticked or
            // unticked.
            DivInsertRows.Visible = true;
        }

        /// <summary>
        /// Matches each grid row to the table by the ProductID text in its second cell. Ticked rows
        /// are added if absent and unticked ones removed, so rows from other pages stay in the
        /// table. The result is kept in ViewState["GetRecords"] across postbacks.
        /// </summary>
        private void GetSelectedRows()
        {

            // If the ViewState has stored values, retrieve it. Otherwise create a new table
            DataTable dt;
            if (ViewState["GetRecords"] != null)
                dt = (DataTable)ViewState["GetRecords"];
            else
                dt = CreateTable();

            for (int i = 0; i < gvlist.Rows.Count; i++)
            {
                CheckBox chkRow = (CheckBox)gvlist.Rows[i].Cells[0].FindControl("chkSelect");
                if (chkRow.Checked)
                {
                    dt = AddGridRow(gvlist.Rows[i], dt);
                }
                else
                {

                    dt = RemoveRow(gvlist.Rows[i], dt);
                }
            }
            ViewState["GetRecords"] = dt;
        }

        private DataTable AddGridRow(GridViewRow gvRow, DataTable dt)
        {
            // The product ID text is quoted in the Select expression and matched as text against
            // the string column.
            DataRow[] dr = dt.Select("ProductID = '" + (gvRow.Cells[1].Text) + "'");

            //Only if row doesn't exists, add the newly selected row
            if (dr.Length <= 0)
            {
                dt.Rows.Add();
                int i = dt.Rows.Count - 1;


                // Cells map by position: 1 ProductID, 2 ProductName, 3 WareHouseID, 4
                // WareHouseName, then status and the two quantities in 5 to 7. Reordering the
                // grid's columns changes what is stored.
                dt.Rows[i]["ProductID"] = gvRow.Cells[1].Text;
                dt.Rows[i]["WareHouseID"] = gvRow.Cells[3].Text;
                dt.Rows[i]["ProductName"] = gvRow.Cells[2].Text;
                dt.Rows[i]["WareHouseName"] = gvRow.Cells[4].Text;
                dt.Rows[i]["ItemStatus"] = gvRow.Cells[5].Text;
                dt.Rows[i]["TotalQuantity"] = gvRow.Cells[6].Text;
                dt.Rows[i]["AvailableQuantity"] = gvRow.Cells[7].Text;
                // AcceptChanges marks the new row unchanged, so the stored table holds no pending
                // edits.
                dt.AcceptChanges();

            }
            return dt;
        }

        private DataTable RemoveRow(GridViewRow gvRow, DataTable dt)
        {

            // Only the first match is removed; AddGridRow keeps one row per ProductID, so at most
            // one exists.
            DataRow[] dr = dt.Select("ProductID = '" + (gvRow.Cells[1].Text) + "'");
            if (dr.Length > 0)
            {
                dt.Rows.Remove(dr[0]);
                dt.AcceptChanges();
            }
            return dt;
        }

        private DataTable CreateTable()
        {
            DataTable dt = new DataTable();
            // Columns added by name alone are string columns, so all seven fields, quantities
            // included, are kept as text.
            dt.Columns.Add("ProductID");
            dt.Columns.Add("ProductName");
            dt.Columns.Add("WareHouseID");
            dt.Columns.Add("WareHouseName");
            dt.Columns.Add("ItemStatus");
            dt.Columns.Add("TotalQuantity");
            dt.Columns.Add("AvailableQuantity");
            dt.AcceptChanges();
            return dt;

        }

        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the selection panel and binds gvlist to the first table of the stock DataSet
            // for the chosen warehouse value.
            DivSelectRows.Visible = true;
            string Warehouse = ddlWarehouse.SelectedValue;

            DataSet ds1 = scr.GetWarehouseStock(Warehouse);

            DataTable dt1 = ds1.Tables[0];



            gvlist.DataSource = dt1;
            gvlist.DataBind();
        }

        protected void Approved_Click(object sender, EventArgs e)
        {
            // select is a page field, and ASP.NET creates a new page for each request, so the
            // count starts at 0 on every click. Each ticked chb1 box adds one.
            for (int i = 0; i < GridViewPending.Rows.Count; i++)
            {
                GridViewRow row = GridViewPending.Rows[i];
                CheckBox chkRow = (CheckBox)row.FindControl("chb1");
                if (chkRow.Checked)
                {
                    select++;
                }
            }
            // With no ticked row a client alert is registered; otherwise a message is written
            // straight to the response.
            if (select == 0)
            {
                string script = "alert('Please check alleast one checkbox records');";
                ScriptManager.RegisterStartupScript(this, this.GetType(), "script", script, true);
            }
            else
            {
                Response.Write("Record inserted successfully");
            }


        }

        private void InsertData(string ReqID, string Requisition_Decription, string lblProductID, string lblProductName, string lblFromWareHouseID, string lblFromWareHouseName,
                                         string lblToWareHouseID, string lblToWareHouseName, string lblItemStatus, string lblTotalQuantity, string lblAvailableQuantity, string lblRequireQuantity, string UserID, int IsActive, int Approve, DateTime CreatedOn, string CreatedBy)
        {

            // Each call opens and closes its own connection, giving one insert per ticked row.
            SqlConnection conn = new SqlConnection(strconn);

            try
            {
                conn.Open();


                SqlCommand cmd = new SqlCommand("Insert into Internal_transfer (ReID, Requisition_Decription, ProductID, ProductName, WareHouseID, WareHouseName, ToWareHouseID, ToWareHouseName, ItemStatus, TotalQuantity, AvailableQuantity, RequireQty, UserID, IsActive, Approve, CreatedOn, CreatedBy) values(@ReqID, @Requisition_Decription, @ProductID, @ProductName, @FromWareHouseID, @FromWareHouseName, @ToWareHouseID, @ToWareHouseName, @ItemStatus, @TotalQuantity, @AvailableQuantity, @RequireQuantity, @UserID, @IsActive, @Approve, @CreatedOn, @CreatedBy)", conn);
                // AddWithValue takes the SQL type from the .NET value, so IDs and quantities go as
                // text, IsActive and Approve as int, and CreatedOn as a date-time.
                cmd.Parameters.AddWithValue("@ReqID", ReqID);
                cmd.Parameters.AddWithValue("@Requisition_Decription", Requisition_Decription);
                cmd.Parameters.AddWithValue("@ProductID", lblProductID);
                cmd.Parameters.AddWithValue("@ProductName", lblProductName);
                cmd.Parameters.AddWithValue("@FromWareHouseID", lblFromWareHouseID);
                cmd.Parameters.AddWithValue("@FromWareHouseName", lblFromWareHouseName);
                cmd.Parameters.AddWithValue("@ToWareHouseID", lblToWareHouseID);
                cmd.Parameters.AddWithValue("@ToWareHouseName", lblToWareHouseName);
                cmd.Parameters.AddWithValue("@ItemStatus", lblItemStatus);
                cmd.Parameters.AddWithValue("@TotalQuantity", lblTotalQuantity);
                cmd.Parameters.AddWithValue("@AvailableQuantity", lblAvailableQuantity);
                cmd.Parameters.AddWithValue("@RequireQuantity", lblRequireQuantity);
                cmd.Parameters.AddWithValue("@UserID", UserID);
                cmd.Parameters.AddWithValue("@IsActive", IsActive);
                cmd.Parameters.AddWithValue("@Approve", Approve);
                cmd.Parameters.AddWithValue("@CreatedOn", CreatedOn);
                cmd.Parameters.AddWithValue("@CreatedBy", CreatedBy);
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // The row is not stored; the caller goes on to the next row and then reports the
                // failure, without the error's details.
                insertFailed = true;
            }
            finally
            {
                // Runs whether the insert worked or threw, so the connection is released either
                // way.
                conn.Close();
            }




        }



        protected void Button3_Click(object sender, EventArgs e)
        {
            // The target warehouse list is empty until a target state is chosen, and its index 0
            // is the prompt: without a target warehouse nothing is saved.
            if (ddlWarehouse2.SelectedIndex < 1)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "script", "alert('Select the target warehouse');", true);
                return;
            }
            // Only rows on the page being shown are read here; ticks saved in session for other
            // pages are not used.
            foreach (GridViewRow gvRow in gvlist.Rows)
            {
                CheckBox cbRow = gvRow.Cells[0].FindControl("chkSelect") as CheckBox;
                if (cbRow.Checked)
                {

                    // The requisition ID and description come from the text boxes as typed, and
                    // the target from ddlWarehouse2, so every row in one save shares them.
                    string ReqID = txtRequisitionid.Text;
                    string Requisition_Decription = txtRequisition_Decription.Text;

                    string ToWareHouseID = ddlWarehouse2.SelectedItem.Value;
                    string ToWareHouseName = ddlWarehouse2.SelectedItem.Text;
                    // If a named control is absent from its cell, FindControl gives null and
                    // reading Text throws before that row is inserted.
                    string lblProductID = ((Label)gvRow.Cells[1].FindControl("lblProductID")).Text;
                    string lblProductName = ((Label)gvRow.Cells[2].FindControl("lblProductName")).Text;
                    string lblFromWareHouseID = ((Label)gvRow.Cells[3].FindControl("lblWareHouseID")).Text;
                    string lblFromWareHouseName = ((Label)gvRow.Cells[4].FindControl("lblWareHouseName")).Text;
                    string lblItemStatus = ((Label)gvRow.Cells[5].FindControl("lblItemStatus")).Text;
                    string lblTotalQuantity = (gvRow.Cells[6].FindControl("lblTotalQuantity") as Label).Text;
                    string lblAvailableQuantity = (gvRow.Cells[7].FindControl("lblAvailableQuantity") as Label).Text;
                    string lblRequireQuantity = (gvRow.Cells[8].FindControl("txtQty") as TextBox).Text;
                    string UserID = Convert.ToString(Session["UserID"]);
                    string CreatedBy = Convert.ToString(Session["UserID"]);

                    // CreatedOn is read once per row, so rows in one save can differ by the time
                    // between inserts.
                    DateTime CreatedOn = System.DateTime.Now;
                    int IsActive = 1;
                    // Each row is stored as active and not yet approved.
                    int Approve = 0;


                    InsertData(ReqID, Requisition_Decription, lblProductID, lblProductName, lblFromWareHouseID, lblFromWareHouseName, ToWareHouseID, ToWareHouseName, lblItemStatus, lblTotalQuantity, lblAvailableQuantity, lblRequireQuantity, UserID, IsActive, Approve, CreatedOn, CreatedBy);

                }
            }
            // The success alert shows even if no row was ticked, but not when an insert failed.
            string script = insertFailed ? "alert('Some rows could not be added');" : "alert('Data is added Successfully...');";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "script", script, true);
            // Binding a null source empties the grid, and hiding the selection panel readies the
            // page for the next transfer.
            DataTable dt = null;
            gvlist.DataSource = dt;
            gvlist.DataBind();
            DivSelectRows.Visible = false;

        }

        int select;

        /// <summary>
        /// Set by InsertData when a row could not be stored.
        /// </summary>
        bool insertFailed;

         protected void gvTickets_SelectedIndexChanging(object sender, EventArgs e)
        {
            // Without a signed-in user the request goes to the login page; Response.Redirect ends
            // the response by default.
            if (Session["UserID"] != null)
            {

            string TicketSno = Convert.ToString(gvCourier.SelectedDataKey.Value);
            string UserID = Convert.ToString(Session["UserID"]);
            
            // The courier grid is refilled with the tickets fetched for the session's UserID.
            DataTable dt = scr.GetCourierTicketByID(UserID);
            gvCourier.DataSource = dt;
            gvCourier.DataBind();
            }
            else
            {
                Response.Redirect("~/Login.aspx");
            }



        }

         public void PopulateForm(DataTable dt, string selectedid)
         {
             // Sends a caller without a signed-in user to the login page.
             if (Session["UserID"] != null)
             {
                 if (dt != null)
                 {
                     if (dt.Rows.Count > 0)
                     {
                     }
                 }
             }
             else
             {
                 Response.Redirect("~/Login.aspx");
             }


         }

        protected void txtStartDate_TextChanged(object sender, EventArgs e)
        {

             SqlConnection con = new SqlConnection(strconn);

             con.Open();

             // MAX over the whole table returns one value. When the table is empty that value is
             // DBNull, and Convert.ToString turns it into an empty box.
             SqlCommand cd = new SqlCommand("select MAX(SerialNo) from Requisition_receipt", con);
         

             string ap = Convert.ToString(cd.ExecuteScalar());

             // The highest stored serial number goes into the requisition ID box, which
             // Button3_Click then saves with each row.
             txtRequisitionid.Text = ap;


             con.Close();





        }

        
    }
}
