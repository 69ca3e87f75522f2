/*
 * Carries warehouse stock transfer requisitions through their stages for the signed-in user on a
 * single page: raising a request from one warehouse's stock to another, approving or rejecting it
 * item by item, preparing dispatch with a delivery challan PDF, and recording receipt at the
 * target warehouse. Lists and ticket details are read through SupplyChainRepository, while writes
 * and log lookups go straight to SQL Server through the DBConnStr connection. The stages pass work
 * to each other only through database rows keyed by the requisition id (ReID): Internal_transfer
 * rows created on request, Final_transfer rows created on approval, and Product_Items.ItemStatus
 * moving from 'Available' to 'Transfer' and back. Most handlers take the requisition id from a
 * read-only text box filled when a grid row is selected, so a selection must come before logging,
 * approval, dispatch or receipt.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Collections;
using CrystalDecisions.CrystalReports.Engine;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;
using System.Linq;
using System.Web.Script.Serialization;
using System.Web.Services;


namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class FinalTest : Page
    {
        /// <summary>
        /// Repository behind every list and ticket lookup on the page; ASP.NET builds a new page
        /// object for each request, so a new instance is created per request.
        /// </summary>
        private SupplyChainRepository scr = new SupplyChainRepository();
        /// <summary>
        /// Read once when the page object is built; each handler below opens and closes its own
        /// SqlConnection with this string.
        /// </summary>
        string strconn = System.Configuration.ConfigurationManager.ConnectionStrings["DBConnStr"].ConnectionString;
        private RequestRepository rr = new RequestRepository();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first GET. On postbacks the controls keep their items and
            // visibility through view state, so handlers must rebind or reshow things themselves
            // when data changes.
            if (!IsPostBack)
            {
                // Both state lists are filled up front; the warehouse lists stay empty until a
                // state is chosen.
                PopulateStates();
                PopulateStates2();
                // Every detail section starts hidden; the selection and button handlers reveal
                // only the section they work on.
                Button1.Visible = false;
                DivSelectRows.Visible = false;
                DivInsertRows.Visible = false;
                DivRejectRequest.Visible = false;
                Divscmmanager.Visible = false;
                Div3.Visible = false;
                Div4.Visible = false;
                Div7.Visible = false;
                Div6.Visible = false;
                Div12.Visible = false;
                PnlRejectRequest.Visible = false;
                pnlDetail.Visible = false;
                PnladdRequestLog.Visible = false;
                PnlViewRequesLog.Visible = false;
                PnlCourier.Visible = false;
                PnlReceived.Visible = false;
                Pnladdlogs.Visible = false;
                PnladdCourier.Visible = false;
                PnlViewCourier.Visible = false;
                PnlViewReceived.Visible = false;
                PnladdReceived.Visible = false;
                Pnladd.Visible = false;
                Pnlall.Visible = false;
                // Binds the four stage lists (manager, courier, receiver, all), each filtered by
                // the session user id converted to text.
                Manager();
                Courier();
                Receiver();
                Other();
            }
        }
        /// <summary>
        /// Fills the source-state list. The prompt at index 0 carries the value "0", which
        /// ddlState_SelectedIndexChanged reads as no state chosen.
        /// </summary>
        private void PopulateStates()
        {
            ddlState1.DataSource = scr.GetStates();
            ddlState1.DataValueField = "StateID";
            ddlState1.DataTextField = "StateName";
            ddlState1.DataBind();
            ddlState1.Items.Insert(0, new ListItem("Select State", "0"));
        }
        /// <summary>
        /// Same as PopulateStates, but for the target-state list from which the receiving warehouse
        /// is picked.
        /// </summary>
        private void PopulateStates2()
        {
            ddlState2.DataSource = scr.GetStates();
            ddlState2.DataValueField = "StateID";
            ddlState2.DataTextField = "StateName";
            ddlState2.DataBind();
            ddlState2.Items.Insert(0, new ListItem("Select State", "0"));
           
        }
        /// <summary>
        /// Loads the source warehouses of the chosen state into ddlWarehouse. The value is parsed
        /// as int and widened to long; choosing the "0" prompt skips the reload, so the warehouse
        /// list keeps whatever it held before.
        /// </summary>
        protected void ddlState_SelectedIndexChanged(object sender, EventArgs e)
        {
            long stateID = int.Parse(ddlState1.SelectedItem.Value);
            if (stateID > 0)
            {
                DataTable Dt = scr.GetWarehouseTableByState(stateID);
                ddlWarehouse.DataSource = Dt;
                ddlWarehouse.DataValueField = "WareHouseID";
                ddlWarehouse.DataTextField = "WareHouseName";
                ddlWarehouse.DataBind();
                // The prompt item is given no explicit value, so ListItem uses its text as its
                // value as well.
                ddlWarehouse.Items.Insert(0, new ListItem("Select Warehouse"));
            }
        }

        /// <summary>
        /// Loads the target warehouses for the chosen target state. Button3_Click detects the
        /// prompt inserted here by its index 0, not by its value.
        /// </summary>
        protected void ddlState2_SelectedIndexChanged(object sender, EventArgs e)
        {
            long stateID = int.Parse(ddlState2.SelectedItem.Value);
            if (stateID > 0)
            {
                DataTable Dt = scr.GetWarehouseTableByState(stateID);
                ddlWarehouse2.DataSource = Dt;
                ddlWarehouse2.DataValueField = "WareHouseID";
                ddlWarehouse2.DataTextField = "WareHouseName";
                ddlWarehouse2.DataBind();
                ddlWarehouse2.Items.Insert(0, new ListItem("Select Warehouse"));
            }
        }
        /// <summary>
        /// Fills the requisition id box with the largest SerialNo currently in Requisition_receipt.
        /// Button3_Click stamps this id on every Internal_transfer row it inserts, so the box is
        /// only filled once the date text has changed and the event has fired.
        /// </summary>
        protected void txtStartDate_TextChanged(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            SqlCommand com = new SqlCommand("select MAX(SerialNo) from Requisition_receipt", con);
            string ss = Convert.ToString(com.ExecuteScalar());
            txtRequisitionid.Text = ss;
            con.Close();
        }
        /// <summary>
        /// Shows the chosen source warehouse's stock in gvlist for picking rows, and hides the
        /// reject-request and log sections so only the create form is visible.
        /// </summary>
        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            DivSelectRows.Visible = true;
            string ss = ddlWarehouse.SelectedValue;
            // GetWarehouseStock returns a DataSet; only its first table is bound.
            DataSet ds = scr.GetWarehouseStock(ss);
            DataTable dt = ds.Tables[0];
            //Binding the details in the grid-view
            gvlist.DataSource = dt;
            gvlist.DataBind();
            DivInsertRows.Visible = true;
            Div12.Visible = false;
            PnladdRequestLog.Visible = false;
            PnlViewRequesLog.Visible = false;
            DivRejectRequest.Visible = false;
            PnlRejectRequest.Visible = false;
        }
        /// <summary>
        /// Paging for gvlist. Order matters: checks on the page being left are saved before the
        /// grid is rebound, and are reapplied after the new page is bound, because binding
        /// recreates every row's checkbox from the template.
        /// </summary>
        protected void gvdetails_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            SaveCheckedValues();
            string ss = ddlWarehouse.SelectedValue;
            gvlist.PageIndex = e.NewPageIndex;
            gvlist.DataSource = scr.GetWarehouseStock(ss);
            gvlist.DataBind();
            PopulateCheckedValues();
        }
        /// <summary>
        /// Keeps in Session a list of gvlist data-key values, converted to int, for rows checked on
        /// any page. Each row on the current page adds its key when checked, skipping duplicates,
        /// or removes it when unchecked. Example: key 7 checked on page 1 is stored; going back to
        /// page 1 and unchecking it removes 7. The list is only written back to Session when it has
        /// at least one entry.
        /// </summary>
        private void SaveCheckedValues()
        {
            ArrayList checkedItems = new ArrayList();
            int index = -1;
            foreach (GridViewRow gvrow in gvlist.Rows)
            {
                // Requires gvlist to have DataKeys configured with values Convert.ToInt32 can
                // read; otherwise this line throws.
                index = Convert.ToInt32(gvlist.DataKeys[gvrow.RowIndex].Value);
                bool result = ((CheckBox)gvrow.FindControl("chkRow")).Checked;

                // Check in the Session
                if (Session["CHECKED_ITEMS"] != null)
                    checkedItems = (ArrayList)Session["CHECKED_ITEMS"];
                if (result)
                {
                    if (!checkedItems.Contains(index))
                        checkedItems.Add(index);
                }
                else
                    checkedItems.Remove(index);
            }
            if (checkedItems != null && checkedItems.Count > 0)
                Session["CHECKED_ITEMS"] = checkedItems;
        }
        /// <summary>
        /// Re-checks the rows on the newly bound page whose data key is in the Session list;
        /// without a stored list, or with an empty one, nothing is changed.
        /// </summary>
        private void PopulateCheckedValues()
        {
            ArrayList checkedItems = (ArrayList)Session["CHECKED_ITEMS"];
            if (checkedItems != null && checkedItems.Count > 0)
            {
                foreach (GridViewRow gvrow in gvlist.Rows)
                {
                    int index = Convert.ToInt32(gvlist.DataKeys[gvrow.RowIndex].Value);
                    if (checkedItems.Contains(index))
                    {
                        CheckBox chkRow = (CheckBox)gvrow.FindControl("chkRow");
                        chkRow.Checked = true;
                    }
                }
            }
        }
        /// <summary>
        /// Fills the read-only rejected-request form from the first row of the ticket table and
        /// binds all rows to Pnding_Rejected_Request. txtRejFrom is set before the bind, and
        /// gvRejectDetails_OnRowDataBound reads that box for each row's item lookup. A null or
        /// empty table leaves the boxes as they were but still shows pnlDetail; with no session
        /// user the browser is sent to the login page instead.
        /// </summary>
        public void PopulateRejectedForm(DataTable dt, string selectedid)
        {
            if (Session["UserID"] != null)
            {
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        txtrejRequisition.Text = Convert.ToString(dt.Rows[0]["ReID"]);
                        txtReqiDecription.Text = Convert.ToString(dt.Rows[0]["Requisition_Decription"]);
                        txtRejFrom.Text = Convert.ToString(dt.Rows[0]["WareHouseName"]);
                        txtRejTO.Text = Convert.ToString(dt.Rows[0]["ToWareHouseName"]);
                        TxtReason.Text = Convert.ToString(dt.Rows[0]["StatusName"]);
                        txtrejStatusReason.Text = Convert.ToString(dt.Rows[0]["StatusReasonName"]);
                        Pnding_Rejected_Request.DataSource = dt;
                        Pnding_Rejected_Request.DataBind();
                    }
                }
                pnlDetail.Visible = true;
            }
            
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }
        /// <summary>
        /// Opens the rejected request chosen in GridRejectRequest; the grid's selected data key is
        /// the requisition id handed to GetViewRejectedTicketByID and to the form.
        /// </summary>
        protected void Pnd_Rejected_Request_SelectedIndexChanging(object sender, EventArgs e)
        {
            if (Session["UserID"] != null)
            {
                string editedid = Convert.ToString(GridRejectRequest.SelectedDataKey.Value);
                PnlRejectRequest.Visible = true;
                DataTable result = scr.GetViewRejectedTicketByID(editedid);
                PopulateRejectedForm(result, editedid);
            }
            
            else
            {
                Response.Redirect("~/Login.aspx");
            }

        }
        /// <summary>
        /// For each parent data row, loads the items of that row's product that are 'Available' in
        /// the source warehouse named in txtRejFrom and binds them to the nested gvReject_Child
        /// grid. The product id is read from the row's lblEmpID label. Header, footer and pager
        /// rows are skipped, and a connection is opened and closed once per data row.
        /// </summary>
        protected void gvRejectDetails_OnRowDataBound(object sender, GridViewRowEventArgs e)
        {
            SqlConnection con = new SqlConnection(strconn);
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Label lblEmpID = (Label)e.Row.FindControl("lblEmpID");
                GridView gvReject_Child = (GridView)e.Row.FindControl("gvReject_Child");
                string whname = txtRejFrom.Text;
                string proid = lblEmpID.Text;
                DataSet ds = new DataSet();
                con.Open();
                // The warehouse is matched by its name from the text box rather than by id, so the
                // name in txtRejFrom must equal WareHouse.WareHouseName exactly as stored.
                string strQuery = "Select Pt.ItemID, Pt.ProductID, Pm.ProductName, Pt.AssetCode, Pt.SerialNumber, Pt.ItemStatus, Pt.CostPrice, Pt.SellingPrice, WH.WareHouseName from Product_Items Pt inner Join Product_Master Pm ON Pt.ProductID = Pm.ProductID Inner Join WareHouse WH ON WH.WareHouseID = Pt.Warehouse where Pt.itemstatus = 'Available' and Wh.WareHouseName=@WareHouseName and Pt.ProductID=@ProductID";
                SqlCommand cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddWithValue("@WareHouseName", whname);
                cmd.Parameters.AddWithValue("@ProductID", proid);
                SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
                sqlda.Fill(ds);
                cmd.ExecuteNonQuery();
                con.Close();
                gvReject_Child.DataSource = ds;
                gvReject_Child.DataBind();
            }
        }
        /// <summary>
        /// Paging for the rejected-request list; the grid is reloaded from the repository for the
        /// session user before the new page index is applied and bound.
        /// </summary>
        protected void PendingRejected_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            if (Session["UserID"] != null)
            {
                string u = Convert.ToString(Session["UserID"]);
                DataTable Dt = scr.GetRejectRequestTicketByID(u);
                GridRejectRequest.DataSource = Dt;
                GridRejectRequest.PageIndex = e.NewPageIndex;
                GridRejectRequest.DataBind();
            } 
            
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }

        /// <summary>
        /// Redirects to this same page, and the resulting GET resets every section to its Page_Load
        /// state.
        /// </summary>
        protected void Button4_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Request/FinalTest.aspx");
        }
        protected void Button3_Click(object sender, EventArgs e)
        {
            // The target warehouse list is empty until a target state is chosen, and its index 0
            // is the prompt: without a target warehouse nothing is saved.
            if (ddlWarehouse2.SelectedIndex < 1)
            {
                LblResult.Visible = true;
                LblResult.Text = "Select the target warehouse";
                return;
            }
            // One connection serves every row insert and the stored procedure call that follows.
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            // Only rows on the current gvlist page are read here; keys kept in Session by
            // SaveCheckedValues for other pages are not used when inserting.
            foreach (GridViewRow row in gvlist.Rows)
            {
                
                CheckBox chkChecked = row.FindControl("chkRow") as CheckBox;
                if (chkChecked.Checked)
                {
                    Label ProductID = row.FindControl("lblProductID") as Label;
                    Label ProductName = row.FindControl("lblProductName") as Label;
                    Label WareHouseID = row.FindControl("lblWareHouseID") as Label;
                    Label WareHouseName = row.FindControl("lblWareHouseName") as Label;
                    Label ItemStatus = row.FindControl("lblItemStatus") as Label;
                    Label TotalQuantity = row.FindControl("lblTotalQuantity") as Label;
                    Label AvailableQuantity = row.FindControl("lblAvailableQuantity") as Label;
                    TextBox RequireQty = row.FindControl("txtQty") as TextBox;
                    // Every new line starts as Open / Pending Approval with Approve, Courier and
                    // Rejected all 0. Later stages change these: Approved_Click sets Approve and
                    // Courier to 1, while DeleteRecord and Cancel_Click set Approve to 0 and
                    // Rejected to 1.
                    String StatusName = "Open";
                    String StatusReasonName = "Pending Approval";
                    String UserID = Convert.ToString(Session["UserID"]);
                    String CreatedBy = Convert.ToString(Session["UserID"]);
                    DateTime Created_on = System.DateTime.Now;
                    int IsActive = 1;
                    int Approve = 0;
                    int Courier = 0;
                    int Rejected = 0;
                    SqlCommand com = new SqlCommand("Insert into Internal_transfer (ReID, Requisition_Decription, ProductID, ProductName, WareHouseID, WareHouseName, ToWareHouseName, ToWareHouseID, ItemStatus, TotalQuantity, AvailableQuantity, RequireQty, StatusName, StatusReasonName, UserID, IsActive, Approve, Courier, Rejected, CreatedOn, CreatedBy) values (@ReID, @Requisition_Decription, @ProductID, @ProductName, @WareHouseID, @WareHouseName, @ToWareHouseName, @ToWareHouseID, @ItemStatus, @TotalQuantity, @AvailableQuantity, @RequireQty, @StatusName, @StatusReasonName, @UserID, @IsActive, @Approve, @Courier, @Rejected, @CreatedOn, @CreatedBy)", con);
                    // All lines of one save share the ReID from txtRequisitionid and the single
                    // target warehouse from ddlWarehouse2. Received_click later takes
                    // MAX(ToWareHouseID) over the lines of a ReID, which therefore yields that one
                    // target.
                    com.Parameters.AddWithValue("ReID", txtRequisitionid.Text);
                    com.Parameters.AddWithValue("Requisition_Decription", txtRequisition_Decription.Text);
                    com.Parameters.AddWithValue("ProductID", ProductID.Text);
                    com.Parameters.AddWithValue("ProductName", ProductName.Text);
                    com.Parameters.AddWithValue("WareHouseID", WareHouseID.Text);
                    com.Parameters.AddWithValue("WareHouseName", WareHouseName.Text);
                    com.Parameters.AddWithValue("ToWareHouseName", ddlWarehouse2.SelectedItem.Text);
                    com.Parameters.AddWithValue("ToWareHouseID", ddlWarehouse2.SelectedItem.Value);
                    com.Parameters.AddWithValue("ItemStatus", ItemStatus.Text);
                    // Quantities are passed as the label and text box strings; any conversion to
                    // the column types happens in SQL Server.
                    com.Parameters.AddWithValue("TotalQuantity", TotalQuantity.Text);
                    com.Parameters.AddWithValue("AvailableQuantity", AvailableQuantity.Text);
                    com.Parameters.AddWithValue("RequireQty", RequireQty.Text);
                    com.Parameters.AddWithValue("StatusName", StatusName);
                    com.Parameters.AddWithValue("StatusReasonName", StatusReasonName);
                    com.Parameters.AddWithValue("UserID", UserID);
                    com.Parameters.AddWithValue("IsActive", IsActive);
                    com.Parameters.AddWithValue("Approve", Approve);
                    com.Parameters.AddWithValue("Courier", Courier);
                    com.Parameters.AddWithValue("Rejected", Rejected);
                    com.Parameters.AddWithValue("CreatedOn", Created_on);
                    com.Parameters.AddWithValue("CreatedBy", CreatedBy);
                    com.ExecuteNonQuery();
                }
            }
            // After the row loop, usp_Create_Requisition_Ticket runs once with the current time as
            // @Date; it runs even when no row was checked.
            SqlCommand comsp = new SqlCommand("usp_Create_Requisition_Ticket", con);
            comsp.CommandType = CommandType.StoredProcedure;
            DateTime Created_on1 = System.DateTime.Now;
            comsp.Parameters.AddWithValue("@Date", Created_on1);
            comsp.ExecuteNonQuery();
            // Binding null clears gvlist, so a second click finds no rows to insert.
            DataTable dt = null;
            gvlist.DataSource = dt;
            gvlist.DataBind();
            con.Close();
            LblResult.Visible = true;
            LblResult.Text = "Data is added Successfully";
            DivSelectRows.Visible = false;
            DivInsertRows.Visible = false;
            txtRequisitionid.Text = "";
            txtRequisition_Decription.Text = "";
            // Only the selections go back to the prompts; the warehouse lists keep their loaded
            // items.
            ddlWarehouse2.SelectedIndex = 0;
            ddlWarehouse.SelectedIndex = 0;
            ddlState1.SelectedIndex = 0;
            ddlState2.SelectedIndex = 0;
        }
        protected void Button20_click(object sender, EventArgs e)
        {
            // Shows the add-log form for the rejected requisition and hides its log list.
            PnladdRequestLog.Visible = true;
            PnlViewRequesLog.Visible = false;
        }
        /// <summary>
        /// Lists every log entry stored for the requisition shown in txtrejRequisition.
        /// SqlDataAdapter.Fill opens a closed connection itself and closes it again, so the fill
        /// still works after con.Close().
        /// </summary>
        protected void Button21_click(object sender, EventArgs e)
        {
            PnladdRequestLog.Visible = false;
            PnlViewRequesLog.Visible = true;
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            string ss = txtrejRequisition.Text;
            SqlCommand com = new SqlCommand("Select * from TransferRequestLogs Where REID=@REID", con);
            com.Parameters.AddWithValue("@REID", ss);
            DataTable dt = new DataTable();
            com.ExecuteNonQuery();
            con.Close();
            SqlDataAdapter sqlda = new SqlDataAdapter(com);
            sqlda.Fill(dt);
            GridRequesViewLog.DataSource = dt;
            GridRequesViewLog.DataBind();
        }
        /// <summary>
        /// Clears the rejected-request log inputs back to the first log type.
        /// </summary>
        protected void Button19_click(object sender, EventArgs e)
        {
            DdlviewLog_Type.SelectedIndex = 0;
            txtLog_Title.Text = "";
            txtViewDescription.Text = "";
        }
        /// <summary>
        /// Adds one log entry for the rejected requisition in txtrejRequisition, stamped with the
        /// current time and IsActive 1. Log_Type stores the dropdown's text, not its value. The
        /// parameter names lack the '@' prefix, which SqlClient adds when sending them.
        /// </summary>
        protected void btnviewSubmit(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            int IsActive = 1;
            DateTime Created_on = System.DateTime.Now;
            SqlCommand com1 = new SqlCommand("Insert into TransferRequestLogs (ReID, Log_Type, Log_Title, Log_Description, Created_on, Isactive) values (@ReID, @Log_Type, @Log_Title, @Log_Description, @Created_on, @Isactive)", con);
            com1.Parameters.AddWithValue("REID", txtrejRequisition.Text);
            com1.Parameters.AddWithValue("Log_Type", DdlviewLog_Type.SelectedItem.Text);
            com1.Parameters.AddWithValue("Log_Title", txtLog_Title.Text);
            com1.Parameters.AddWithValue("Log_Description", txtViewDescription.Text);
            com1.Parameters.AddWithValue("Created_on", Created_on);
            com1.Parameters.AddWithValue("Isactive", IsActive);
            com1.ExecuteNonQuery();
            con.Close();
            Label38.Visible = true;
            Label38.Text = "Logs Data is added Successfully";
            txtLog_Title.Text = "";
            txtViewDescription.Text = "";
            DdlviewLog_Type.SelectedIndex = 0;
        }
        /// <summary>
        /// Shows the session user's requests as returned by GetRejectRequestTicketByID and hides
        /// the create-request rows.
        /// </summary>
        protected void Button13_Click(object sender, EventArgs e)
        {
            DivRejectRequest.Visible = true;
            string ss = Convert.ToString(Session["UserID"]);
            DataTable Dt = scr.GetRejectRequestTicketByID(ss);
            GridRejectRequest.DataSource = Dt;
            GridRejectRequest.DataBind();
            Div12.Visible = true;
            DivSelectRows.Visible = false;
            DivInsertRows.Visible = false;
        }

        //*** Manager ***

        public void Manager()
        {
            // Lists the pending requests for the session user through
            // SearchPendingRequestWarehouse.
            string ss = Convert.ToString(Session["UserID"]);
            DataTable Dt = scr.SearchPendingRequestWarehouse(ss);
            GridViewPending.DataSource = Dt;
            GridViewPending.DataBind();
        }
        /// <summary>
        /// Paging for the manager's pending list; the list is reloaded for the session user, or the
        /// browser is sent to login when there is none.
        /// </summary>
        protected void GridViewPending_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            if (Session["UserID"] != null)
            {
                string u = Convert.ToString(Session["UserID"]);
                DataTable Dt = scr.SearchPendingRequestWarehouse(u);
                GridViewPending.DataSource = Dt;
                GridViewPending.PageIndex = e.NewPageIndex;
                GridViewPending.DataBind();
            }
            
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }
        /// <summary>
        /// Fills the manager's read-only form from the first row of the ticket table and binds all
        /// rows to Pending_Full_Request. txtFromWareHouseName is set before the bind, and
        /// gvEmployeeDetails_OnRowDataBound reads it to fill each row's gv_Child with available
        /// items; Approved_Click later walks those nested grids. A null or empty table still shows
        /// pnlDetail.
        /// </summary>
        public void PopulateForm(DataTable dt, string selectedid)
        {
            if (Session["UserID"] != null)
            {
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        txtRequisition.Text = Convert.ToString(dt.Rows[0]["ReID"]);
                        txtRequisition_Dec.Text = Convert.ToString(dt.Rows[0]["Requisition_Decription"]);
                        txtFromWareHouseName.Text = Convert.ToString(dt.Rows[0]["WareHouseName"]);
                        txtToWareHouseName.Text = Convert.ToString(dt.Rows[0]["ToWareHouseName"]);
                        txtStatusreason.Text = Convert.ToString(dt.Rows[0]["StatusName"]);
                        Pending_Full_Request.DataSource = dt;
                        Pending_Full_Request.DataBind();
                    }
                }
                pnlDetail.Visible = true;
            }
            
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }
        /// <summary>
        /// Opens the request selected in GridViewPending. Its selected data key is the requisition
        /// id, used both for the ticket details and for the status reasons loaded into
        /// ddlStatusReason.
        /// </summary>
        protected void GridViewPending_SelectedIndexChanging(object sender, EventArgs e)
        {
            if (Session["UserID"] != null)
            {
                string editedid = Convert.ToString(GridViewPending.SelectedDataKey.Value);
                pnlDetail.Visible = true;
                DataTable result = scr.GetViewPTicketByID(editedid);
                PopulateForm(result, editedid);
                Divscmmanager.Visible = true;

                // Reasons are fetched per requisition; Update_click is the handler that enables
                // this list for editing.
                DataTable Dt = scr.GetTransferStatusReasons(editedid);
                ddlStatusReason.DataSource = Dt;
                ddlStatusReason.DataValueField = "StatusReasonID";
                ddlStatusReason.DataTextField = "StatusReasonName";
                ddlStatusReason.DataBind();
            }
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }
        /// <summary>
        /// Shows the manager's add-log form and hides the log list.
        /// </summary>
        protected void Button10_click(object sender, EventArgs e)
        {
            Pnladdlogs.Visible = true;
            Pnlviewlogs.Visible = false;
        }
        /// <summary>
        /// Lists every log entry for the requisition in txtRequisition; Fill reopens the connection
        /// on its own after con.Close().
        /// </summary>
        protected void Button9_click(object sender, EventArgs e)
        {
            Pnladdlogs.Visible = false;
            Pnlviewlogs.Visible = true;
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            string ss = txtRequisition.Text;
            SqlCommand com = new SqlCommand("Select * from TransferRequestLogs Where REID=@REID", con);
            com.Parameters.AddWithValue("@REID", ss);
            DataTable dt = new DataTable();
            com.ExecuteNonQuery();
            con.Close();
            SqlDataAdapter sqlda = new SqlDataAdapter(com);
            sqlda.Fill(dt);
            gvRemarks.DataSource = dt;
            gvRemarks.DataBind();
        }
        /// <summary>
        /// Adds one log entry for the manager's current requisition, stamped with the current time
        /// and IsActive 1, then clears the inputs and shows a confirmation.
        /// </summary>
        protected void Button16_click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            int IsActive = 1;
            DateTime Created_on = System.DateTime.Now;
            SqlCommand com1 = new SqlCommand("Insert into TransferRequestLogs (ReID, Log_Type, Log_Title, Log_Description, Created_on, Isactive) values (@ReID, @Log_Type, @Log_Title, @Log_Description, @Created_on, @Isactive)", con);

            com1.Parameters.AddWithValue("REID", txtRequisition.Text);
            com1.Parameters.AddWithValue("Log_Type", ddltype.SelectedItem.Text);
            com1.Parameters.AddWithValue("Log_Title", txtTitle.Text);
            com1.Parameters.AddWithValue("Log_Description", txtLog_Description.Text);
            com1.Parameters.AddWithValue("Created_on", Created_on);
            com1.Parameters.AddWithValue("Isactive", IsActive);

            com1.ExecuteNonQuery();
            con.Close();
            LabelLogs.Visible = true;
            LabelLogs.Text = "Logs Data is added Successfully";
            txtTitle.Text = "";
            txtLog_Description.Text = "";
            ddltype.SelectedIndex = 0;
        }
        /// <summary>
        /// Clears the manager's log inputs back to the first log type.
        /// </summary>
        protected void Button17_click(object sender, EventArgs e)
        {
            ddltype.SelectedIndex = 0;
            txtTitle.Text = "";
            txtLog_Description.Text = "";
        }
        /// <summary>
        /// Approves checked items: for each checked item in every nested gv_Child grid it writes
        /// one Final_transfer row, marks that Product_Items row 'Transfer', and sets Approve and
        /// Courier to 1 on every Internal_transfer line of the requisition. Items marked 'Transfer'
        /// drop out of the 'Available' item lookups and show up in the courier's 'Transfer' lookup.
        /// Example: two checked items of one product give two Final_transfer rows, two item
        /// updates, and the same Internal_transfer update run twice.
        /// </summary>
        protected void Approved_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            foreach (GridViewRow row in Pending_Full_Request.Rows)
            {
                // Each parent row is expected to contain a gv_Child grid, which
                // gvEmployeeDetails_OnRowDataBound fills when Pending_Full_Request binds.
                GridView gvordproducts = row.FindControl("gv_Child") as GridView;
                foreach (GridViewRow gvrows in gvordproducts.Rows)
                {
                    if (gvrows.RowType == DataControlRowType.DataRow)
                    {
                        CheckBox chkChecked = gvrows.FindControl("CheckBox2") as CheckBox;
                        if (chkChecked.Checked)
                        {
                            // Retrieve the values from the gridview
                            String StatusName = "Open";
                            String StatusReasonName = "Transfer Material";
                            // Values are read by cell position: the parent's Cells[4] is the
                            // product id; in the child, Cells[1] is the item id, [2] the product
                            // name, [4] the asset code, [5] the serial number and [6] the item
                            // status. Reordering either grid's columns changes what gets stored.
                            String ProductID = row.Cells[4].Text;
                            String AssetCode = gvrows.Cells[4].Text;
                            String SerialNumber = gvrows.Cells[5].Text;
                            String ItemStatus = gvrows.Cells[6].Text;
                            String UserID = Convert.ToString(Session["UserID"]);
                            DateTime Created_on = System.DateTime.Now;
                            int IsActive = 1;
                            int Approve = 1;
                            int Courier = 1;
                            int Rejected = 0;
                            SqlCommand com = new SqlCommand("Insert into Final_transfer(ReID, Requisition_Decription, ProductID, ItemID, ProductName, FromWareHouseName, ToWareHouseName, AssetCode, SerialNumber, ItemStatus, StatusName, StatusReasonName, UserID, IsActive, Approve, Courier, Rejected, CreatedOn) values (@ReID, @Requisition_Decription, @ProductID, @ItemID, @ProductName, @FromWareHouseName, @ToWareHouseName, @AssetCode, @SerialNumber, @ItemStatus, @StatusName, @StatusReasonName, @UserID, @IsActive, @Approve, @Courier, @Rejected, @CreatedOn)", con);
                            com.Parameters.AddWithValue("@ReID", txtRequisition.Text);
                            com.Parameters.AddWithValue("@Requisition_Decription", txtRequisition_Dec.Text);
                            com.Parameters.AddWithValue("@ProductID", row.Cells[4].Text);
                            com.Parameters.AddWithValue("@ItemID", gvrows.Cells[1].Text);
                            com.Parameters.AddWithValue("@ProductName", gvrows.Cells[2].Text);
                            com.Parameters.AddWithValue("@FromWareHouseName", txtFromWareHouseName.Text);
                            com.Parameters.AddWithValue("@ToWareHouseName", txtToWareHouseName.Text);
                            com.Parameters.AddWithValue("@AssetCode", AssetCode);
                            com.Parameters.AddWithValue("@SerialNumber", SerialNumber);
                            com.Parameters.AddWithValue("@ItemStatus", ItemStatus);
                            com.Parameters.AddWithValue("@StatusName", StatusName);
                            com.Parameters.AddWithValue("@StatusReasonName", StatusReasonName);
                            com.Parameters.AddWithValue("@UserID", UserID);
                            com.Parameters.AddWithValue("@IsActive", IsActive);
                            com.Parameters.AddWithValue("@Approve", Approve);
                            com.Parameters.AddWithValue("@Courier", Courier);
                            com.Parameters.AddWithValue("@Rejected", Rejected);
                            com.Parameters.AddWithValue("@CreatedOn", Created_on);
                            com.CommandType = CommandType.Text;
                            com.ExecuteNonQuery();
                            // The item is matched by ItemID and ProductID together.
                            SqlCommand com1 = new SqlCommand("Update Product_Items Set ItemStatus='Transfer' where ItemID=@ItemID and ProductID =@ProductID", con);

                            com1.Parameters.AddWithValue("@ProductID", ProductID);
                            com1.Parameters.AddWithValue("@ItemID", gvrows.Cells[1].Text);
                            com1.ExecuteNonQuery();
                            // This update has no ProductID condition, so every line of the
                            // requisition is marked approved and ready for courier once any one
                            // item is approved.
                            SqlCommand com2 = new SqlCommand("Update Internal_transfer Set Approve=@Approve, Courier=@Courier where ReID=@ReID", con);

                            com2.Parameters.AddWithValue("@ReID", txtRequisition.Text);
                            com2.Parameters.AddWithValue("@Approve", Approve);
                            com2.Parameters.AddWithValue("@Courier", Courier);
                            com2.ExecuteNonQuery();
                        }
                    }
                }
            }
            con.Close();

            LabelResult.Text = "Data Approve Successfully";
        }
        /// <summary>
        /// Switches the manager form into edit mode: enables the status-reason list and swaps which
        /// action buttons are visible.
        /// </summary>
        protected void Update_click(object sender, EventArgs e)
        {
            ddlStatusReason.Enabled = true;
            Button1.Visible = true;
            Button2.Visible = true;
            Button15.Visible = false;
        }
        protected void Chkchanged(object Sender, EventArgs e)
        {
        }
        /// <summary>
        /// Rejects the checked product lines of the current requisition. Each checked row's
        /// Internal_transfer line, matched by ReID and the product id in Cells[4], becomes On Hold
        /// / Transfer Rejected with Approve 0 and Rejected 1. The alert is registered with the same
        /// type and key for every data row, and ASP.NET registers a startup script only once per
        /// type and key, so it shows once per postback.
        /// </summary>
        protected void DeleteRecord(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            foreach (GridViewRow row in Pending_Full_Request.Rows)
            {
                if (row.RowType == DataControlRowType.DataRow)
                {
                    CheckBox chkChecked = row.FindControl("CheckBox1") as CheckBox;
                    if (chkChecked.Checked)
                    {
                        string StatusName = "On Hold";
                        string StatusReasonName = "Transfer Rejected";
                        string ProductID = row.Cells[4].Text;
                        int Approve = 0;
                        int Rejected = 1;
                        SqlCommand com = new SqlCommand("Update Internal_transfer Set StatusName=@StatusName, StatusReasonName =@StatusReasonName, Approve=@Approve, Rejected=@Rejected where ReID=@ReID and ProductID =@ProductID", con);
                        com.Parameters.AddWithValue("@ReID", txtRequisition.Text);
                        com.Parameters.AddWithValue("@ProductID", ProductID);
                        com.Parameters.AddWithValue("@StatusName", StatusName);
                        com.Parameters.AddWithValue("@StatusReasonName", StatusReasonName);
                        com.Parameters.AddWithValue("@Approve", Approve);
                        com.Parameters.AddWithValue("@Rejected", Rejected);
                        com.CommandType = CommandType.Text;
                        com.ExecuteNonQuery();
                    }
                    else
                    {
                    }
                  ScriptManager.RegisterStartupScript(this, this.GetType(), "script", "alert('Transaction is Cancelled Successfully ...');", true);
                }
            }
            con.Close();
        }
        /// <summary>
        /// Makes the same update as DeleteRecord, but for every data row whether or not it is
        /// checked, so all product lines of the requisition end up On Hold / Transfer Rejected.
        /// </summary>
        protected void Cancel_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            foreach (GridViewRow row in Pending_Full_Request.Rows)
            {
                if (row.RowType == DataControlRowType.DataRow)
                 {
                    string StatusName = "On Hold";
                    string StatusReasonName = "Transfer Rejected";
                    string ProductID = row.Cells[4].Text;
                    int Approve = 0;
                    int Rejected = 1;
                    SqlCommand com = new SqlCommand("Update Internal_transfer Set StatusName=@StatusName, StatusReasonName =@StatusReasonName, Approve=@Approve, Rejected=@Rejected where ReID=@ReID and ProductID =@ProductID", con);
                    com.Parameters.AddWithValue("@ReID", txtRequisition.Text);
                    com.Parameters.AddWithValue("@ProductID", ProductID);
                    com.Parameters.AddWithValue("@StatusName", StatusName);
                    com.Parameters.AddWithValue("@StatusReasonName", StatusReasonName);
                    com.Parameters.AddWithValue("@Approve", Approve);
                    com.Parameters.AddWithValue("@Rejected", Rejected);
                    com.CommandType = CommandType.Text;
                    com.ExecuteNonQuery();
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "script", "alert('Transaction is Cancelled Successfully ...');", true);
                }
            }
            con.Close();
        }
        /// <summary>
        /// Leaves the manager form by reloading the page with a fresh GET.
        /// </summary>
        protected void Can_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Request/FinalTest.aspx");
        }

        //*** Manager End ***

        //*** Courier ***
        public void Courier()
        {
            // Lists the courier's tickets for the session user through GetCourierTicketByID.
            string ss = Convert.ToString(Session["UserID"]);
            DataTable Dt = scr.GetCourierTicketByID(ss);
            gvCourier.DataSource = Dt;
            gvCourier.DataBind();
        }

        /// <summary>
        /// Fills the courier's read-only form and binds GridCourier. txtCFromWareHouseName is set
        /// before the bind, and GridCourier_OnRowDataBound reads it for each row's item lookup.
        /// Div3 and Div4 are shown only when the table has a row, while PnlCourier is shown in any
        /// case while a user is logged in.
        /// </summary>
        public void PopulateCourierForm(DataTable dt, string selectedid)
        {
            if (Session["UserID"] != null)
            {

            
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    txtCRequisition.Text = Convert.ToString(dt.Rows[0]["ReID"]);
                    txtCRequisition_Dec.Text = Convert.ToString(dt.Rows[0]["Requisition_Decription"]);
                    txtCFromWareHouseName.Text = Convert.ToString(dt.Rows[0]["WareHouseName"]);
                    txtCToWareHouseName.Text = Convert.ToString(dt.Rows[0]["ToWareHouseName"]);
                    GridCourier.DataSource = dt;
                    GridCourier.DataBind();
                    Div3.Visible = true;
                    Div4.Visible = true;
                }
            }
            PnlCourier.Visible = true;
            }
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }
        /// <summary>
        /// Opens the ticket selected in gvCourier using the same GetViewPTicketByID lookup that the
        /// manager and receiver views use.
        /// </summary>
        protected void GridCourier_SelectedIndexChanging(object sender, EventArgs e)
        {

            if (Session["UserID"] != null)
            {
                string editedid = Convert.ToString(gvCourier.SelectedDataKey.Value);
                PnlCourier.Visible = true;
                DataTable result = scr.GetViewPTicketByID(editedid);
                PopulateCourierForm(result, editedid);
            }
            
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }
        /// <summary>
        /// Paging for the courier list, reloaded from the repository for the session user.
        /// </summary>
        protected void GridCourier_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            if (Session["UserID"] != null)
            {
                string u = Convert.ToString(Session["UserID"]);
                DataTable Dt = scr.GetCourierTicketByID(u);
                gvCourier.DataSource = Dt;
                gvCourier.PageIndex = e.NewPageIndex;
                gvCourier.DataBind();
            }
            
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }
        /// <summary>
        /// For each parent data row, loads the items of that product in the source warehouse named
        /// in txtCFromWareHouseName whose status is 'Transfer', which is the status Approved_Click
        /// sets, and binds them to gvCourier_Child. One connection is opened and closed per data
        /// row.
        /// </summary>
        protected void GridCourier_OnRowDataBound(object sender, GridViewRowEventArgs e)
        {
            SqlConnection con = new SqlConnection(strconn);
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Label lblEmpID = (Label)e.Row.FindControl("lblEmpID");
                GridView gvCourier_Child = (GridView)e.Row.FindControl("gvCourier_Child");
                string whname = txtCFromWareHouseName.Text;
                string proid = lblEmpID.Text;
                DataSet ds = new DataSet();
                con.Open();
                string strQuery = "Select Pt.ItemID, Pt.ProductID, Pm.ProductName, Pt.AssetCode, Pt.SerialNumber, Pt.ItemStatus, Pt.CostPrice, Pt.SellingPrice, WH.WareHouseName from Product_Items Pt inner Join Product_Master Pm ON Pt.ProductID = Pm.ProductID Inner Join WareHouse WH ON WH.WareHouseID = Pt.Warehouse where Pt.itemstatus = 'Transfer' and Wh.WareHouseName=@WareHouseName and Pt.ProductID=@ProductID";
                SqlCommand cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddWithValue("@WareHouseName", whname);
                cmd.Parameters.AddWithValue("@ProductID", proid);
                SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
                sqlda.Fill(ds);
                cmd.ExecuteNonQuery();
                con.Close();
                gvCourier_Child.DataSource = ds;
                gvCourier_Child.DataBind();
            }
        }

        /// <summary>
        /// Moves every Final_transfer row of the requisition in txtCRequisition to Open / Pending
        /// Dispatch, records the delivery details in TransferDCreceipt, then writes and displays
        /// the challan PDF through GenerateDC.
        /// </summary>
        protected void Delivery_challan(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            string StatusName = "Open";
            string StatusReasonName = "Pending Dispatch";
            int Approve = 1;
            int Courier = 1;
            int Rejected = 0;
            SqlCommand com = new SqlCommand("Update Final_transfer Set StatusName=@StatusName, StatusReasonName =@StatusReasonName, Approve=@Approve, Courier=@Courier, Rejected=@Rejected where ReID=@ReID", con);

            com.Parameters.AddWithValue("@ReID", txtCRequisition.Text);
            com.Parameters.AddWithValue("@StatusName", StatusName);
            com.Parameters.AddWithValue("@StatusReasonName", StatusReasonName);
            com.Parameters.AddWithValue("@Approve", Approve);
            com.Parameters.AddWithValue("@Courier", Approve);
            com.Parameters.AddWithValue("@Rejected", Rejected);
            com.CommandType = CommandType.Text;
            com.ExecuteNonQuery();
            // Delivery type, proof type and ETD time are stored as the dropdowns' text; the ETD
            // date is stored as the text typed into txtEndDate.
            SqlCommand com1 = new SqlCommand("Insert Into TransferDCreceipt(REID, Delivery_Type, ddlProofType, Delivery_By, Delivery_Proof_No, ETD_Date, ETD) values(@REID, @Delivery_Type, @ddlProofType, @Delivery_By, @Delivery_Proof_No, @ETD_Date, @ETD)", con);

            com1.Parameters.AddWithValue("@ReID", txtCRequisition.Text);
            com1.Parameters.AddWithValue("@Delivery_Type", ddlDeliveryType.SelectedItem.Text);
            com1.Parameters.AddWithValue("@ddlProofType", ddlProofType.SelectedItem.Text);
            com1.Parameters.AddWithValue("@Delivery_By", txtDeliveryBy.Text);
            com1.Parameters.AddWithValue("@Delivery_Proof_No", txtProofNo.Text);
            com1.Parameters.AddWithValue("@ETD_Date", txtEndDate.Text);
            com1.Parameters.AddWithValue("@ETD", ddlETDTime.SelectedItem.Text);
            com.CommandType = CommandType.Text;
            com1.ExecuteNonQuery();
            con.Close();
            LabelCourier.Text = "Transaction is Ready For Dispatch";
            // The requisition id is read before the inputs are cleared below, and GenerateDC
            // receives it as the file name and report key.
            string reqid = txtCRequisition.Text;
            GenerateDC(reqid);
            txtDeliveryBy.Text = "";
            txtProofNo.Text = "";
            txtEndDate.Text = "";
            txtNote.Text = "";
            ddlDeliveryType.SelectedIndex = 0;
            ddlProofType.SelectedIndex = 0;
            ddlETDTime.SelectedIndex = 0;
            Div3.Visible = false;
        }
        /// <summary>
        /// Builds the transfer challan from the TransferChallan report with data from
        /// GetTransferRequestByID, saves it as the requisition id plus ".pdf" under ~/IMSPDF/TC,
        /// and hands the report to the viewer control on the page.
        /// </summary>
        protected void GenerateDC(string regid)
        {
            ReportDocument cryRpt = new ReportDocument();
            cryRpt.Load(Server.MapPath("~/Print/TransferChallan.rpt"));
            cryRpt.SetDataSource(scr.GetTransferRequestByID(regid));
            // Both paths are resolved with GetFullPath so the prefix check compares final
            // locations. Example: id "105" resolves to TC\105.pdf and passes; an id containing
            // "..\" resolves outside TC and the method throws before anything is written.
            string challanFolder = Path.GetFullPath(Server.MapPath("~/IMSPDF/TC/"));
            string challanPath = Path.GetFullPath(Path.Combine(challanFolder, regid + ".pdf"));
            if (!challanPath.StartsWith(challanFolder, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid requisition ID.", "regid");
            }
            cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, challanPath);
            // The viewer gets the loaded report object itself, not the exported file.
            this.crvTransferDeliveryChallan.ReportSource = cryRpt;
        }
   
        /// <summary>
        /// Leaves the challan form by reloading the page with a fresh GET.
        /// </summary>
        protected void challan_cancel(object sender, EventArgs e)
        {
            Response.Redirect("~/Request/FinalTest.aspx");
        }

        //*** Courier End ***

        //*** Courier Logs Begin ***

        protected void Courier_Logs(object sender, EventArgs e)
        {
            // Shows the courier's add-log form and hides the courier log list.
            PnladdCourier.Visible = true;
            PnlViewCourier.Visible = false;
        }
        /// <summary>
        /// Lists every log entry for the requisition in txtCRequisition; Fill reopens the
        /// connection after con.Close().
        /// </summary>
        protected void Courier_view(object sender, EventArgs e)
        {
            PnladdCourier.Visible = false;
            PnlViewCourier.Visible = true;
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            string ss = txtCRequisition.Text;
            SqlCommand com = new SqlCommand("Select * from TransferRequestLogs Where REID=@REID", con);
            com.Parameters.AddWithValue("@REID", ss);
            DataTable dt = new DataTable();
            com.ExecuteNonQuery();
            con.Close();
            SqlDataAdapter sqlda = new SqlDataAdapter(com);
            sqlda.Fill(dt);
            GridViewCourier.DataSource = dt;
            GridViewCourier.DataBind();
        }
        /// <summary>
        /// Adds one log entry for the courier's current requisition, stamped with the current time
        /// and IsActive 1, then clears the inputs.
        /// </summary>
        protected void btnCourierSubmit(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            int IsActive = 1;
            DateTime Created_on = System.DateTime.Now;
            SqlCommand com1 = new SqlCommand("Insert into TransferRequestLogs (ReID, Log_Type, Log_Title, Log_Description, Created_on, Isactive) values (@ReID, @Log_Type, @Log_Title, @Log_Description, @Created_on, @Isactive)", con);
            com1.Parameters.AddWithValue("REID", txtCRequisition.Text);
            com1.Parameters.AddWithValue("Log_Type", DropDownList2.SelectedItem.Text);
            com1.Parameters.AddWithValue("Log_Title", txtclogtitle.Text);
            com1.Parameters.AddWithValue("Log_Description", txtCDescription.Text);
            com1.Parameters.AddWithValue("Created_on", Created_on);
            com1.Parameters.AddWithValue("Isactive", IsActive);
            com1.ExecuteNonQuery();
            con.Close();
            Label42.Visible = true;
            Label42.Text = "Logs Data is added Successfully";
            txtclogtitle.Text = "";
            txtCDescription.Text = "";
            DropDownList2.SelectedIndex = 0;
        }
        /// <summary>
        /// Clears the courier's log inputs back to the first log type.
        /// </summary>
        protected void btnCourierclick(object sender, EventArgs e)
        {
            DropDownList2.SelectedIndex = 0;
            txtclogtitle.Text = "";
            txtCDescription.Text = "";
        }

        //*** Courier Logs End ***

        //*** Receiver Begin ***

        public void Receiver()
        {
            // Lists the tickets waiting for receipt for the session user through
            // GetReceiverTicketByID.
            string ss = Convert.ToString(Session["UserID"]);
            DataTable Dt = scr.GetReceiverTicketByID(ss);
            gvReceived.DataSource = Dt;
            gvReceived.DataBind();
        }

        /// <summary>
        /// Paging for the receive list, reloaded from the repository for the session user.
        /// </summary>
        protected void gvReceived_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            if (Session["UserID"] != null)
            {
                string u = Convert.ToString(Session["UserID"]);
                DataTable Dt = scr.GetReceiverTicketByID(u);
                gvReceived.DataSource = Dt;
                gvReceived.PageIndex = e.NewPageIndex;
                gvReceived.DataBind();
            }
            
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }
        /// <summary>
        /// Opens a ticket from gvReceived, fills the receipt form, and reveals the receipt inputs
        /// in Div7 and Div6, which Received_click hides again after saving.
        /// </summary>
        protected void gvReceived_SelectedIndexChanging(object sender, EventArgs e)
        {
            if (Session["UserID"] != null)
            {
                string editedid = Convert.ToString(gvReceived.SelectedDataKey.Value);
                DataTable result = scr.GetViewPTicketByID(editedid);
                PopulategvReceivedForm(result, editedid);
                PnlReceived.Visible = true;
                Div7.Visible = true;
                Div6.Visible = true;
            }
            
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }
        /// <summary>
        /// Fills the receiver's read-only form from the first row of the ticket table and binds all
        /// rows to GridReceived; a null or empty table still shows PnlReceived.
        /// </summary>
        public void PopulategvReceivedForm(DataTable dt, string selectedid)
        {
            if (Session["UserID"] != null)
            {
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        txtReRequisition.Text = Convert.ToString(dt.Rows[0]["ReID"]);
                        txtReRequisition_Dec.Text = Convert.ToString(dt.Rows[0]["Requisition_Decription"]);
                        txtReFromWareHouseName.Text = Convert.ToString(dt.Rows[0]["WareHouseName"]);
                        txtReToWareHouseName.Text = Convert.ToString(dt.Rows[0]["ToWareHouseName"]);
                        GridReceived.DataSource = dt;
                        GridReceived.DataBind();
                    }
                }
                PnlReceived.Visible = true;
            }
            
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }


        protected void Received_click(object sender, EventArgs e)
        {
            // Records the receipt, moves the requisition's items to the target warehouse as
            // available stock and marks the requisition received, so it leaves the receive list.
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            // The receipt date and time are stored as the typed text and the dropdown's text, with
            // no conversion in this code.
            SqlCommand com = new SqlCommand("Insert Into TransferReceipt(REID, Receiver_Name, Receiver_Contact, Received_Date, Received_Time) values(@REID, @Receiver_Name, @Receiver_Contact, @Received_Date, @Received_Time)", con);
            com.Parameters.AddWithValue("@REID", txtReRequisition.Text);
            com.Parameters.AddWithValue("@Receiver_Name", txtReceiverName.Text);
            com.Parameters.AddWithValue("@Receiver_Contact", txtReceiverContact.Text);
            com.Parameters.AddWithValue("@Received_Date", txtActualDate.Text);
            com.Parameters.AddWithValue("@Received_Time", DropDownList1.SelectedItem.Text);
            com.ExecuteNonQuery();
            // Each item's warehouse becomes MAX(ToWareHouseID) over the requisition's
            // Internal_transfer lines, which Button3_Click always writes with one shared target.
            // Only items listed in Final_transfer for this ReID are moved and set to 'Available';
            // lines rejected through DeleteRecord or Cancel_Click are not written to
            // Final_transfer by this page.
            SqlCommand com1 = new SqlCommand("Update Product_Items Set Warehouse=(Select MAX(ToWareHouseID) from Internal_transfer where ReID=@ReID), ItemStatus='Available' where ItemID in (Select ItemID from Final_transfer where ReID=@ReID)", con);
            com1.Parameters.AddWithValue("@ReID", txtReRequisition.Text);
            com1.ExecuteNonQuery();
            // Only StatusReasonName changes to "Received"; StatusName keeps the value
            // Delivery_challan left.
            SqlCommand com2 = new SqlCommand("Update Final_transfer Set StatusReasonName=@StatusReasonName where ReID=@ReID", con);
            com2.Parameters.AddWithValue("@ReID", txtReRequisition.Text);
            com2.Parameters.AddWithValue("@StatusReasonName", "Received");
            com2.ExecuteNonQuery();
            con.Close();
            txtReceiverName.Text = "";
            txtReceiverContact.Text = "";
            txtActualDate.Text = "";
            DropDownList1.SelectedIndex = 0;
            Div7.Visible = false;
            Div6.Visible = false;
            // Rebinds the receive list after the updates so it reflects the changed rows.
            Receiver();
        }
        /// <summary>
        /// Shows the receiver's add-log form and hides the receiver log list.
        /// </summary>
        protected void Button11_click(object sender, EventArgs e)
        {
            PnladdReceived.Visible = true;
            PnlViewReceived.Visible = false;
        }
        /// <summary>
        /// Lists every log entry for the requisition in txtReRequisition; Fill reopens the
        /// connection after con.Close().
        /// </summary>
        protected void Button12_click(object sender, EventArgs e)
        {
            PnladdReceived.Visible = false;
            PnlViewReceived.Visible = true;
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            string ss = txtReRequisition.Text;
            SqlCommand com = new SqlCommand("Select * from TransferRequestLogs Where REID=@REID", con);
            com.Parameters.AddWithValue("@REID", ss);
            DataTable dt = new DataTable();
            com.ExecuteNonQuery();
            con.Close();
            SqlDataAdapter sqlda = new SqlDataAdapter(com);
            sqlda.Fill(dt);
            gridviewReceived.DataSource = dt;
            gridviewReceived.DataBind();
        }
        /// <summary>
        /// Clears the receiver's log inputs back to the first log type.
        /// </summary>
        protected void btnReceiverReset(object sender, EventArgs e)
        {
            DropDownList3.SelectedIndex = 0;
            txtRecTitle.Text = "";
            txtRecDescription.Text = "";
        }
        /// <summary>
        /// Adds one log entry for the receiver's current requisition, stamped with the current time
        /// and IsActive 1, then clears the inputs.
        /// </summary>
        protected void btnReceiverSubmit(object sender, EventArgs e)
        {

            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            int IsActive = 1;
            DateTime Created_on = System.DateTime.Now;
            SqlCommand com1 = new SqlCommand("Insert into TransferRequestLogs (ReID, Log_Type, Log_Title, Log_Description, Created_on, Isactive) values (@ReID, @Log_Type, @Log_Title, @Log_Description, @Created_on, @Isactive)", con);
            com1.Parameters.AddWithValue("REID", txtReRequisition.Text);
            com1.Parameters.AddWithValue("Log_Type", DropDownList3.SelectedItem.Text);
            com1.Parameters.AddWithValue("Log_Title", txtRecTitle.Text);
            com1.Parameters.AddWithValue("Log_Description", txtRecDescription.Text);
            com1.Parameters.AddWithValue("Created_on", Created_on);
            com1.Parameters.AddWithValue("Isactive", IsActive);
            com1.ExecuteNonQuery();
            con.Close();
            Label46.Visible = true;
            Label46.Text = "Logs Data is added Successfully";
            DropDownList3.SelectedIndex = 0;
            txtRecTitle.Text = "";
            txtRecDescription.Text = "";
        }
        //*** Receiver End ***

        //*** All ***
        public void Other()
        {
            // The all-requests grid is bound from the same GetCourierTicketByID call as the
            // courier list.
            string ss = Convert.ToString(Session["UserID"]);
            DataTable Dt = scr.GetCourierTicketByID(ss);
            GridViewAll.DataSource = Dt;
            GridViewAll.DataBind();
        }
        /// <summary>
        /// Paging for the all-requests grid, reloaded through GetCourierTicketByID for the session
        /// user.
        /// </summary>
        protected void GridViewAll_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            if (Session["UserID"] != null)
            {
                DataTable Dt = scr.GetCourierTicketByID(Convert.ToString(Session["UserID"]));
                GridViewAll.DataSource = Dt;
                GridViewAll.PageIndex = e.NewPageIndex;
                GridViewAll.DataBind();
            }
            
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }
        /// <summary>
        /// Opens the request selected in GridViewAll through GetViewTicketByID, not the
        /// GetViewPTicketByID lookup used by the stage views.
        /// </summary>
        protected void GridViewAll_SelectedIndexChanging(object sender, EventArgs e)
        {
            if (Session["UserID"] != null)
            {
                string editedid = Convert.ToString(GridViewAll.SelectedDataKey.Value);
                PnlView.Visible = true;
                DataTable result = scr.GetViewTicketByID(editedid);
                PopulateViewForm(result, editedid);
            }
            
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }


        /// <summary>
        /// Fills the read-only view form, including status and reason, and binds
        /// GridViewallRequest. txtViewFrom is set before the bind, and
        /// gvViewallDetails_OnRowDataBound reads it for each row's item lookup. The form is shown
        /// by making PnlCourier visible.
        /// </summary>
        public void PopulateViewForm(DataTable dt, string selectedid)
        {
            if (Session["UserID"] != null)
            {
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        txtviewRequisition.Text = Convert.ToString(dt.Rows[0]["ReID"]);
                        txtViewDecription.Text = Convert.ToString(dt.Rows[0]["Requisition_Decription"]);
                        txtViewFrom.Text = Convert.ToString(dt.Rows[0]["WareHouseName"]);
                        txtViewTO.Text = Convert.ToString(dt.Rows[0]["ToWareHouseName"]);
                        txtviewStatus.Text = Convert.ToString(dt.Rows[0]["StatusName"]);
                        txtviewStatusReason.Text = Convert.ToString(dt.Rows[0]["StatusReasonName"]);
                        GridViewallRequest.DataSource = dt;
                        GridViewallRequest.DataBind();
                    }
                }
                PnlCourier.Visible = true;
            }
            
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }
        /// <summary>
        /// Reads the selected key of gvCourier, then rebinds gvCourier from the repository for the
        /// session user.
        /// </summary>
        protected void gvTickets_SelectedIndexChanging(object sender, EventArgs e)
        {

            if (Session["UserID"] != null)
            {
                string editedid = Convert.ToString(gvCourier.SelectedDataKey.Value);
                string u = Convert.ToString(Session["UserID"]);
                DataTable Dt = scr.GetCourierTicketByID(u);
                gvCourier.DataSource = Dt;
                gvCourier.DataBind();
            }
            else
            {
                Response.Redirect("~/Login.aspx");
            }
            
        }
        /// <summary>
        /// For each parent data row, loads the product's 'Available' items in the source warehouse
        /// named in txtFromWareHouseName into the nested gv_Child grid, whose checkboxes
        /// Approved_Click reads. The product id comes from the row's lblEmpID label, and a
        /// connection is opened per data row.
        /// </summary>
        protected void gvEmployeeDetails_OnRowDataBound(object sender, GridViewRowEventArgs e)
        {
            SqlConnection con = new SqlConnection(strconn);
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Label lblEmpID = (Label)e.Row.FindControl("lblEmpID");
                GridView gv_Child = (GridView)e.Row.FindControl("gv_Child");
                string whname = txtFromWareHouseName.Text;
                string proid = lblEmpID.Text;
                DataSet ds = new DataSet();
                con.Open();
                string strQuery = "Select Pt.ItemID, Pt.ProductID, Pm.ProductName, Pt.AssetCode, Pt.SerialNumber, Pt.ItemStatus, Pt.CostPrice, Pt.SellingPrice, WH.WareHouseName from Product_Items Pt inner Join Product_Master Pm ON Pt.ProductID = Pm.ProductID Inner Join WareHouse WH ON WH.WareHouseID = Pt.Warehouse where Pt.itemstatus = 'Available' and Wh.WareHouseName=@WareHouseName and Pt.ProductID=@ProductID";
                SqlCommand cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddWithValue("@WareHouseName", whname);
                cmd.Parameters.AddWithValue("@ProductID", proid);
                SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
                sqlda.Fill(ds);
                cmd.ExecuteNonQuery();
                con.Close();
                gv_Child.DataSource = ds;
                gv_Child.DataBind();
            }
        }
        /// <summary>
        /// Same item lookup as gvEmployeeDetails_OnRowDataBound, but reading the warehouse name
        /// from txtViewFrom and binding to gvView_Child in the view-all form.
        /// </summary>
        protected void gvViewallDetails_OnRowDataBound(object sender, GridViewRowEventArgs e)
        {
            SqlConnection con = new SqlConnection(strconn);
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Label lblEmpID = (Label)e.Row.FindControl("lblEmpID");
                GridView gvView_Child = (GridView)e.Row.FindControl("gvView_Child");
                string whname = txtViewFrom.Text;
                string proid = lblEmpID.Text;
                DataSet ds = new DataSet();
                con.Open();
                string strQuery = "Select Pt.ItemID, Pt.ProductID, Pm.ProductName, Pt.AssetCode, Pt.SerialNumber, Pt.ItemStatus, Pt.CostPrice, Pt.SellingPrice, WH.WareHouseName from Product_Items Pt inner Join Product_Master Pm ON Pt.ProductID = Pm.ProductID Inner Join WareHouse WH ON WH.WareHouseID = Pt.Warehouse where Pt.itemstatus = 'Available' and Wh.WareHouseName=@WareHouseName and Pt.ProductID=@ProductID";
                SqlCommand cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddWithValue("@WareHouseName", whname);
                cmd.Parameters.AddWithValue("@ProductID", proid);
                SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
                sqlda.Fill(ds);
                cmd.ExecuteNonQuery();
                con.Close();
                gvView_Child.DataSource = ds;
                gvView_Child.DataBind();
            }
        }
        /// <summary>
        /// Shows the view-all add-log form and hides the log list.
        /// </summary>
        protected void Button27_click(object sender, EventArgs e)
        {
            Pnladd.Visible = true;
            Pnlall.Visible = false;
        }
        /// <summary>
        /// Lists every log entry for the requisition in txtviewRequisition; Fill reopens the
        /// connection after con.Close().
        /// </summary>
        protected void Button28_click(object sender, EventArgs e)
        {
            Pnladd.Visible = false;
            Pnlall.Visible = true;
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            string ss = txtviewRequisition.Text;
            SqlCommand com = new SqlCommand("Select * from TransferRequestLogs Where REID=@REID", con);
            com.Parameters.AddWithValue("@REID", ss);
            DataTable dt = new DataTable();
            com.ExecuteNonQuery();
            con.Close();
            SqlDataAdapter sqlda = new SqlDataAdapter(com);
            sqlda.Fill(dt);
            gridview1.DataSource = dt;
            gridview1.DataBind();
        }
        /// <summary>
        /// Adds one log entry for the requisition in the view-all form, stamped with the current
        /// time and IsActive 1, then clears the inputs.
        /// </summary>
        protected void Button29_click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(strconn);
            con.Open();
            int IsActive = 1;
            DateTime Created_on = System.DateTime.Now;
            SqlCommand com1 = new SqlCommand("Insert into TransferRequestLogs (ReID, Log_Type, Log_Title, Log_Description, Created_on, Isactive) values (@ReID, @Log_Type, @Log_Title, @Log_Description, @Created_on, @Isactive)", con);
            com1.Parameters.AddWithValue("REID", txtviewRequisition.Text);
            com1.Parameters.AddWithValue("Log_Type", DropDownList4.SelectedItem.Text);
            com1.Parameters.AddWithValue("Log_Title", TextBox8.Text);
            com1.Parameters.AddWithValue("Log_Description", TextBox9.Text);
            com1.Parameters.AddWithValue("Created_on", Created_on);
            com1.Parameters.AddWithValue("Isactive", IsActive);
            com1.ExecuteNonQuery();
            con.Close();
            Label50.Text = "Logs Data is added Successfully";
            DropDownList4.SelectedIndex = 0;
            TextBox8.Text = "";
            TextBox9.Text = "";
        }
        /// <summary>
        /// Clears the view-all log inputs back to the first log type.
        /// </summary>
        protected void Button30_click(object sender, EventArgs e)
        {
            DropDownList4.SelectedIndex = 0;
            TextBox8.Text = "";
            TextBox9.Text = "";
        }
    }
}
