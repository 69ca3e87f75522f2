/*
 * Shows one part request, picked by the RequestID held in session, and lets the user change its
 * status reason and keep case logs for it. Page_Load fills the read-only fields and the log grid
 * on the first request. btnUpdate_Click rebinds the reason list and unlocks it, and
 * ddlStatusReason_SelectedIndexChanged shows the store, dispatch or delivery row that the chosen
 * reason needs. btnSave_Click works out the request status from the reason ID, edits entities
 * tracked by the shared imsdb context, and for some reasons runs direct SQL on its own connection.
 * It then commits and redirects to the search page. A dispatch save also writes an outward
 * register entry and a delivery challan PDF that btnPDF_Click later streams back; hidden boxes
 * such as txtPRID, txtCategoryID and txtAAssetCode carry request values between postbacks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;
using System.Configuration;


namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class FrmPartRequestDetails : System.Web.UI.Page
    {
        /// <summary>
        /// A new page instance is built for every request, so these repositories and the entity
        /// context last only for one postback.
        /// </summary>
        RequestRepository rr = new RequestRepository();
        SupplyChainRepository scr = new SupplyChainRepository();
        PartRequest pr = new PartRequest();
        /// <summary>
        /// Entities loaded through imsdb are tracked, and their edits reach the database only when
        /// SaveChanges runs.
        /// </summary>
        IMSEntities imsdb = new IMSEntities();

        /// <summary>
        /// Read when the page is constructed. If the "ApplicationServices" entry is missing, the
        /// indexer returns null and construction fails with a NullReferenceException.
        /// </summary>
        string strconn = ConfigurationManager.ConnectionStrings["ApplicationServices"].ConnectionString;




        protected void Page_Load(object sender, EventArgs e)
        {
            // Marks the response as uncacheable and already expired, so the browser fetches the
            // page again rather than showing a stored copy with an old status.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.UtcNow.AddHours(-1));
            Response.Cache.SetNoStore();
            // The setup runs only on the first GET. On postbacks, visibility and values come back
            // from view state.
            if (!Page.IsPostBack)
            {
                pnlAddCaseLogs.Visible = false;
                lnkHistory.Visible = false;
                
                ddlStatusReason.Enabled = false;
                btnSave.Visible = false;
                btnCancel.Visible = false;
                // The role is compared as text. Roles "1" and "2" never get the Update button, so
                // they cannot start a status change, while a missing RoleID becomes "" and does
                // get it.
                if (Convert.ToString(Session["RoleID"]) == "1" || Convert.ToString(Session["RoleID"]) == "2")
                {
                    btnUpdate.Visible = false;
                }
                else 
                {
                        btnUpdate.Visible = true;

                }
                trStore.Visible = false;
                trDispatched.Visible = false;
                trDelivered.Visible = false;

                // Starts with the list for "Blank". btnUpdate_Click later rebinds the list with
                // the reason the request currently has.
                ddlStatusReason.DataSource = rr.GetStatusReason("Blank");
                ddlStatusReason.DataValueField = "SRID";
                ddlStatusReason.DataTextField = "SRName";
                ddlStatusReason.DataBind();
                // The placeholder has no value of its own, so its value equals its text and is not
                // a number.
                ddlStatusReason.Items.Insert(0, new ListItem("-- Select Status Reason --"));


                // A null or empty RequestID leaves the form blank. Any other text must be numeric,
                // or Convert.ToInt32 throws.
                if (Session["RequestID"] != null)
                {
                    if (Convert.ToString(Session["RequestID"]) != "")
                    {
                        // The reason list must already be bound at this point, because
                        // PopulateForm selects the stored reason in it.
                        PopulateForm(Convert.ToInt32(Session["RequestID"]));
                        PopulateCaseLogs(Convert.ToInt32(Session["RequestID"]));
                    }

                }


            }
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Mono renders a disabled DropDownList without its disabled attribute (4.0 rendering).
            if (ddlStatusReason.Enabled) ddlStatusReason.Attributes.Remove("disabled");
            else ddlStatusReason.Attributes["disabled"] = "disabled";
        }
        /// <summary>
        /// Copies the first row for the request into the read-only fields. When no row comes back,
        /// every field keeps its current text.
        /// </summary>
        protected void PopulateForm(int prid)
        {

            DataTable dt = rr.GetPartRequestByID(prid);
            if (dt.Rows.Count > 0)
            {
                TxtSiteAddr.Text = Convert.ToString(dt.Rows[0]["SiteAddress"]);
                txtSiteIncharge.Text = Convert.ToString(dt.Rows[0]["SiteIncharge"]);
                txtReqFor.Text = Convert.ToString(dt.Rows[0]["RequiredFor"]);
                txtSiteContactNo.Text = Convert.ToString(dt.Rows[0]["SiteContactNo"]);
                txtCat.Text = Convert.ToString(dt.Rows[0]["Category"]);
                txtASerialNo.Text = Convert.ToString(dt.Rows[0]["SerialNo"]);
                txtMake.Text = Convert.ToString(dt.Rows[0]["Make"]);
                txtModel.Text = Convert.ToString(dt.Rows[0]["Model"]);
                // The stored reason ID must be among the items bound from
                // GetStatusReason("Blank"). Once the list has items, DropDownList throws
                // ArgumentOutOfRangeException for a value it does not contain.
                ddlStatusReason.SelectedValue = Convert.ToString(dt.Rows[0]["StatusReason"]);
                txtStatus.Text = Convert.ToString(dt.Rows[0]["PRStatus"]);
                // The ticket ID stored here is used later as IO_Against for register entries and
                // for usp_CreateTicket.
                txtDSMID.Text = Convert.ToString(dt.Rows[0]["BELDAVIKTicketID"]);
                txtPRID.Text = Convert.ToString(dt.Rows[0]["PRID"]);
                txtDisloc.Text = Convert.ToString(dt.Rows[0]["DispatchLocation"]);
                txtClient.Text = Convert.ToString(dt.Rows[0]["Client"]);
                txtCustomer.Text = Convert.ToString(dt.Rows[0]["Customer"]);
                TxtState.Text = Convert.ToString(dt.Rows[0]["State"]);
                // Convert.ToString turns a boolean true into "True", which is the exact text the
                // reason-8 branch of btnSave_Click tests for.
                txtCollection.Text = Convert.ToString(dt.Rows[0]["FaultyCollection"]);
                // txtAAssetCode keeps the request's own asset code. The reason 4, 5, 6, 8, 9 and
                // 10 branches use it to find the stock item whose status they change.
                txtAAssetCode.Text = Convert.ToString(dt.Rows[0]["AssetCode"]);
                // Kept so that the reason-3 item grid and its paging can load items for this
                // category.
                txtCategoryID.Text= Convert.ToString(dt.Rows[0]["CategoryID"]);
                txtDispachAddress.Text = Convert.ToString(dt.Rows[0]["DispatchAddress"]);
                
            }
        }

        /// <summary>
        /// Builds a log entry from the form and the PRID shown, stores it through CaseLogs, clears
        /// the entry fields and goes back to the history view. A missing UserName in session throws
        /// a NullReferenceException before anything is stored.
        /// </summary>
        protected void btnAddCaseLog_Click(object sender, EventArgs e)
        {
            CaseLogs.RequestLogs caselogs = new CaseLogs.RequestLogs();
            caselogs.RequestID = Convert.ToInt64(txtPRID.Text.Trim());
            caselogs.LogType = ddltype.SelectedValue;
            caselogs.RequestID = Convert.ToInt64(txtPRID.Text.Trim());
            caselogs.LogTitle = txtTitle.Text.Trim();
            caselogs.LogDescription = txtDescription.Text.Trim();
            caselogs.NextStep = txtNextStep.Text.Trim();
            caselogs.CreatedBy = Session["UserName"].ToString();


            CaseLogs cl = new CaseLogs();
            cl.AddPartRequestCaselogs(caselogs);
            txtDescription.Text = "";
            txtTitle.Text = "";
            ddltype.SelectedIndex = 0;
            // Reloads the grid so the new entry shows up in the history straight away.
            PopulateCaseLogs(Convert.ToInt64(txtPRID.Text.Trim()));

            pnlAddCaseLogs.Visible = false;
            pnlViewCaseLogs.Visible = true;
        }

        protected void PopulateCaseLogs(Int64 prid)
        {
            CaseLogs cl = new CaseLogs();
            gvList.DataSource = cl.GetPartRequestCaselogs(prid);
            gvList.DataBind();
        }

        /// <summary>
        /// Swaps the history panel for the entry panel and swaps which link is shown.
        /// lnkHistory_Click does the reverse.
        /// </summary>
        protected void lnkNewLog_Click(object sender, EventArgs e)
        {
            pnlAddCaseLogs.Visible = true;
            pnlViewCaseLogs.Visible = false;
            lnkHistory.Visible = true;
            lnkNewLog.Visible = false;
        }

        protected void lnkHistory_Click(object sender, EventArgs e)
        {
            // Rebinds the grid first, because while the entry panel was open the grid may have
            // missed logs added since.
            PopulateCaseLogs(Convert.ToInt64(txtPRID.Text.Trim()));
            pnlAddCaseLogs.Visible = false;
            pnlViewCaseLogs.Visible = true;
            lnkHistory.Visible = false;
            lnkNewLog.Visible = true;
        }

        /// <summary>
        /// Opens CaseLog.aspx in a popup for the selected row's data key. The script is registered
        /// as a startup script, so it runs once the postback page loads in the browser.
        /// </summary>
        protected void gvList_SelectedIndexChanged(object sender, EventArgs e)
        {
            string LogID = Convert.ToString(gvList.SelectedDataKey.Value);
            string url = "CaseLog.aspx?ReqType=Part&Case=" + LogID;
            string s = "window.open('" + url + "', 'popup_window', 'width=500,height=300,left=100,top=100,resizable=yes');";
            ClientScript.RegisterStartupScript(GetType(), "script", s, true);
        }
        /// <summary>
        /// Rebinds the reason list for the current selection and then unlocks it. The placeholder
        /// is inserted again because DataBind replaces every item.
        /// </summary>
        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            ddlStatusReason.DataSource = rr.GetStatusReason(ddlStatusReason.SelectedValue);
            ddlStatusReason.DataValueField = "SRID";
            ddlStatusReason.DataTextField = "SRName";
            ddlStatusReason.DataBind();
            ddlStatusReason.Items.Insert(0, new ListItem("-- Select Status Reason --"));
            // Page_PreRender turns this flag into the disabled attribute in the markup.
            ddlStatusReason.Enabled = true;
            btnSave.Visible = true;
            btnCancel.Visible = true;
            btnUpdate.Visible = false;
        }
        /// <summary>
        /// Locks the list again without rebinding, so the narrowed list and the current selection
        /// stay as they are.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            ddlStatusReason.Enabled = false;
            btnSave.Visible = false;
            btnCancel.Visible = false;
            btnUpdate.Visible = true;
        }
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // The Status validators ask for a status reason and what it needs, such as the item
            // picked for reason 3; until they are met nothing is saved.
            if (!Page.IsValid)
            {
                return;
            }

            // The editing controls are reset before saving. Both the normal path and a failing
            // save leave the page in view mode.
            ddlStatusReason.Enabled = false;
            btnSave.Visible = false;
            btnCancel.Visible = false;
            btnUpdate.Visible = true;
            
            string Status = txtStatus.Text;
            // The parse needs a numeric reason ID. The placeholder's text value would throw a
            // FormatException here.
            int ReasonID = Convert.ToInt32(ddlStatusReason.SelectedValue);
         

            // The status comes only from the reason, and the text in txtStatus is always
            // overwritten. For example, reason 2 gives "On-Hold", reasons 5, 9 and 10 give
            // "Closed", and any other reason, such as 7, gives "Open".
            if (ReasonID == 2)
            {
                Status = "On-Hold";
            }
            else if ((ReasonID == 5) || (ReasonID == 9) || (ReasonID == 10))
            {
                Status = "Closed";
            }
            else
            {
                Status = "Open";
            }


            // The request is found through the session ID, not through txtPRID. First throws
            // InvalidOperationException if no row matches.
            Int64 prreqid = Convert.ToInt64(Session["RequestID"]);

            PartRequest pr = imsdb.PartRequests.Where(p => p.PRID == prreqid).First();
          
            // Every branch sets the status and the reason. Reasons 1 and 2 do nothing more, and a
            // reason outside 1–10 changes nothing before the final SaveChanges.
            if (ddlStatusReason.SelectedValue == "1")
            {
                pr.PRStatus = Status;
                pr.StatusReason = Convert.ToInt32(ddlStatusReason.SelectedValue);
                
            }
            else if (ddlStatusReason.SelectedValue == "2")
            {
                pr.PRStatus = Status;
                pr.StatusReason = Convert.ToInt32(ddlStatusReason.SelectedValue);
                
            }
            else if (ddlStatusReason.SelectedValue == "3")
            {
                pr.PRStatus = Status;
                pr.StatusReason = Convert.ToInt32(ddlStatusReason.SelectedValue);
                // txtSN and txtAssetCode were filled from the stock item picked in gvitems, so the
                // request takes that item's serial and asset code.
                pr.SerialNo = txtSN.Text;
                pr.AssetCode = txtAssetCode.Text;
                pr.ApprovedOn = DateTime.Now;
                pr.FaultyCollection = true;

                // The site in-charge is written at once on a separate ADO.NET connection, outside
                // the entity context. This update stays in the database even if a later step
                // fails.
                string si = txtSiteIncharge.Text;
                string query="Update PartRequest set SiteIncharge = @SiteIncharge Where PRID = @PRID";
                SqlConnection cnn = new SqlConnection(strconn);
                cnn.Open();
                SqlCommand cmd = new SqlCommand(query,cnn);
                cmd.Parameters.AddWithValue("@SiteIncharge", si);
                cmd.Parameters.AddWithValue("@PRID", prreqid);
                cmd.ExecuteNonQuery();
                cnn.Close();

                // Commits the reason-3 request changes at this point. The item status set below is
                // saved by the final SaveChanges after the branches.
                imsdb.SaveChanges();

                string strcode = txtAssetCode.Text;
                // Looks up the item picked in the store grid (txtAssetCode), not the request's
                // earlier asset code, and marks it Assigned. First throws if no item has that
                // code.
                Product_Items pri = imsdb.Product_Items.Where(i => i.AssetCode == strcode).First();
                pri.ItemStatus = "Assigned";
                



            }
            
            else if (ddlStatusReason.SelectedValue == "4")
            {
                
                pr.PRStatus = Status;
                pr.StatusReason = Convert.ToInt32(ddlStatusReason.SelectedValue);

                // Reasons 4, 5 and 6 differ only in the status they give the request's current
                // item: Testing, Repair or Tested-OK.
                string strcode = txtAAssetCode.Text;
                Product_Items pri = imsdb.Product_Items.Where(i => i.AssetCode == strcode).First();
                pri.ItemStatus = "Testing";
            }
            else if (ddlStatusReason.SelectedValue == "5")
            {

                pr.PRStatus = Status;
                pr.StatusReason = Convert.ToInt32(ddlStatusReason.SelectedValue);

                string strcode = txtAAssetCode.Text;
                Product_Items pri = imsdb.Product_Items.Where(i => i.AssetCode == strcode).First();
                pri.ItemStatus = "Repair";

            }
            else if (ddlStatusReason.SelectedValue == "6")
            {

                pr.PRStatus = Status;
                pr.StatusReason = Convert.ToInt32(ddlStatusReason.SelectedValue);

                string strcode = txtAAssetCode.Text;
                Product_Items pri = imsdb.Product_Items.Where(i => i.AssetCode == strcode).First();
                pri.ItemStatus = "Tested-OK";

            }
            else if (ddlStatusReason.SelectedValue == "7")
            {
                pr.PRStatus = Status;
                pr.StatusReason = Convert.ToInt32(ddlStatusReason.SelectedValue);

                string deliverydate = txtETDDate.Text;
                string deliverytime = ddlETDTime.SelectedValue;
                // The date text and the time value are joined with a space and parsed by
                // Convert.ToDateTime under the current culture. Text it cannot parse throws a
                // FormatException before the register entry is added.
                string deliverydatetime = deliverydate + ' ' + deliverytime;

              

                InOutRegister iom = new InOutRegister();
                iom.CreatedDate = DateTime.Now;
                iom.Delivery_Type = ddlDeliveryType.SelectedValue;
                iom.Delivery_By = txtDeliveryBy.Text;
                iom.Delivery_Proof_Type = ddlProofType.SelectedValue;
                iom.Delivery_Proof_No = txtProofNo.Text;
                iom.IO_Against = txtDSMID.Text;
                // The code is "OUT " followed by the current time in the server culture's default
                // format.
                iom.IO_Code = "OUT " + Convert.ToString(DateTime.Now);
                iom.IO_Note = txtNote.Text;
                iom.IO_ReasonType = txtReqFor.Text;
                iom.IO_Type = "OUT";
                iom.Product_AssetCode = txtDisAssetCode.Text;
                iom.Product_Category = txtCat.Text;
                iom.Product_Make = txtMake.Text;
                iom.Product_Model = txtModel.Text;
                iom.Product_SerialNo = txtDisSN.Text;
                iom.Product_SubCategory = txtASerialNo.Text;
                iom.Warehouse = txtDisWarehouse.Text;
                iom.Product_ItemCode = txtDisAssetCode.Text;
                iom.PartRequestID = prreqid;
                iom.ETD = Convert.ToDateTime(deliverydatetime);
                scr.AddRegisterEntry(iom);
                // txtDisCost was filled from the item's SellingPrice when reason 7 was picked, so
                // that figure is written here as CostPrice.
                string sc = txtDisCost.Text;
                string ac = txtDisAssetCode.Text;
                string query = "Update Product_Items set CostPrice = @CostPrice where AssetCode = @AssetCode";
                SqlConnection cnn = new SqlConnection(strconn);
                cnn.Open();
                SqlCommand cmd = new SqlCommand(query, cnn);
                cmd.Parameters.AddWithValue("@CostPrice", sc);
                cmd.Parameters.AddWithValue("@AssetCode", ac);
                cmd.ExecuteNonQuery();
                
                string ioagainst = txtDSMID.Text;

                


                // Runs on the connection that is still open. ExecuteScalar returns the IO_ID of
                // the first matching row, and if nothing matches, Convert.ToInt32(null) gives 0.
                string strTest = "Select IO_ID from InOutRegister Where IO_Against = @IO_Against and PartRequestID = @PartRequestID";
                SqlCommand cmdd = new SqlCommand(strTest, cnn);
                cmdd.Parameters.AddWithValue("@IO_Against", ioagainst);
                cmdd.Parameters.AddWithValue("@PartRequestID", prreqid);

                Int32 regid = Convert.ToInt32(cmdd.ExecuteScalar());

                // The stored procedure gets the ticket ID, the request ID and the register ID
                // found above. After that the connection is closed.
                SqlCommand cmdk = new SqlCommand("usp_CreateTicket", cnn);
                cmdk.CommandType = CommandType.StoredProcedure;
                cmdk.Parameters.AddWithValue("@IO_Against", ioagainst);
                cmdk.Parameters.AddWithValue("@PartRequestID", prreqid);
                cmdk.Parameters.AddWithValue("@IO_ID", regid);
                cmdk.ExecuteNonQuery();
                cnn.Close();

                // The register entry saved above, not the latest one of any request.
                Int64 regid1;
                regid1 = iom.IO_ID;
                InOutRegister iom1 = imsdb.InOutRegister.Where(r => r.IO_ID == regid1).First();
                // The file name follows "<IO_ID>-<PRID>.pdf". For example, IO_ID 57 and PRID 12
                // give "57-12.pdf", the same name GenerateDC exports to and btnPDF_Click reads
                // back.
                iom1.DC_FileName = regid1 + "-" + prreqid + ".pdf";

                txtAssetCode.Text = "";
                txtMake.Text = "";
                txtModel.Text = "";
                txtNote.Text = "";
                txtDeliveryBy.Text = "";
                txtProofNo.Text = "";
                txtSN.Text = "";
                // Commits the file name and the request status before the challan is exported. If
                // the export fails, those changes are already stored.
                imsdb.SaveChanges();
                GenerateDC(regid1, prreqid);
                trDispatched.Visible = false;

            }
            else if (ddlStatusReason.SelectedValue == "8")
            {
                // Besides the status, reason 8 stamps DispatchedOn with the server time.
                pr.PRStatus = Status;
                pr.StatusReason = Convert.ToInt32(ddlStatusReason.SelectedValue);
                pr.DispatchedOn = DateTime.Now;
                string strcollection = txtCollection.Text.Trim();

                // A collection request is opened only when the request's FaultyCollection value
                // was true when the form was filled.
                if (strcollection == "True")
                {
                    CollectionRequest collection = new CollectionRequest();
                    collection.Status = "Open";
                    collection.Customer = txtCustomer.Text.Trim();
                    collection.Client = txtClient.Text.Trim();
                    collection.Category = txtCat.Text.Trim();
                    collection.SubCategory = txtASerialNo.Text.Trim();
                    collection.Make = txtMake.Text.Trim();
                    collection.Model = txtModel.Text.Trim();
                    collection.SiteIncharge = txtSiteIncharge.Text.Trim();
                    collection.SiteContactNo = txtSiteContactNo.Text.Trim();
                    collection.SiteAddress = TxtSiteAddr.Text.Trim();
                    collection.State = TxtState.Text.Trim();
                    collection.CreatedOn = DateTime.Now;
                    collection.PRID = Convert.ToInt64(txtPRID.Text.Trim());
                    rr.AddCollectionRequest(collection);
                }

                string strcode = txtAAssetCode.Text;
                Product_Items pri = imsdb.Product_Items.Where(i => i.AssetCode == strcode).First();
                pri.ItemStatus = "Dispatched";
            }
            else if (ddlStatusReason.SelectedValue == "9")
            {
                pr.PRStatus = Status;
                pr.StatusReason = Convert.ToInt32(ddlStatusReason.SelectedValue);

                // Unlike reason 8, reason 9 always opens a collection request and marks the
                // current item Faulty.
                CollectionRequest collection = new CollectionRequest();
                collection.Status = "Open";
                collection.Customer = txtCustomer.Text.Trim();
                collection.Client = txtClient.Text.Trim();
                collection.Category = txtCat.Text.Trim();
                collection.SubCategory = txtASerialNo.Text.Trim();
                collection.Make = txtMake.Text.Trim();
                collection.Model = txtModel.Text.Trim();
                collection.SiteIncharge = txtSiteIncharge.Text.Trim();
                collection.SiteContactNo = txtSiteContactNo.Text.Trim();
                collection.SiteAddress = TxtSiteAddr.Text.Trim();
                collection.State = TxtState.Text.Trim();
                collection.CreatedOn = DateTime.Now;
                collection.PRID = Convert.ToInt64(txtPRID.Text.Trim());
                rr.AddCollectionRequest(collection);

                string strcode = txtAAssetCode.Text;
                Product_Items pri = imsdb.Product_Items.Where(i => i.AssetCode == strcode).First();
                pri.ItemStatus = "Faulty";
            }
            else if (ddlStatusReason.SelectedValue == "10")
            {
                pr.PRStatus = Status;
                pr.StatusReason = Convert.ToInt32(ddlStatusReason.SelectedValue);

                string deliverydate = txtActualDate.Text;
                string deliverytime = ddlActualTime.SelectedValue;
                string actualdatetime = deliverydate + ' ' + deliverytime;
                
                // Takes the first register entry for this request and records the receiver and the
                // actual delivery time on it. First throws if no entry exists yet.
                InOutRegister iom=imsdb.InOutRegister.Where(r=>r.PartRequestID==prreqid).First();
                    iom.RecieverName=txtReceiverName.Text;
                    iom.RecieverContact=txtReceiverContact.Text;
                    iom.ATD = Convert.ToDateTime(actualdatetime);
                string strcode = txtAAssetCode.Text.Trim();
                Product_Items pri = imsdb.Product_Items.Where(i => i.AssetCode == strcode).First();
                pri.ItemStatus = "Delivered";
            }
            // A single commit for all entity edits made in the branches above.
            imsdb.SaveChanges();
            PopulateForm(Convert.ToInt32(Session["RequestID"]));
            trStore.Visible = false;
            trDispatched.Visible = false;
            trDelivered.Visible = false;

            // Redirect ends the response by default, so the user always lands on the search page
            // after a save.
            Response.Redirect("~/Request/FrmPartRequestSearch.aspx");
            
        }



        /// <summary>
        /// Shows only the input row the chosen reason needs: the store row for 3, the dispatch row
        /// for 7, the delivery row for 10, and just the PDF button for 8.
        /// </summary>
        protected void ddlStatusReason_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlStatusReason.SelectedValue == "3")
            {
                trStore.Visible = true;
                trDispatched.Visible = false;
                trDelivered.Visible = false;
                btnPDF.Visible = false;
                // txtCategoryID must hold an integer, or Convert.ToInt32 throws.
                gvitems.DataSource = scr.GetItemsByCategory(Convert.ToInt32(txtCategoryID.Text.Trim()));
                gvitems.DataBind();
                PopulateCategory();

            }
            else if (ddlStatusReason.SelectedValue == "7")
            {
                trStore.Visible = false;
                trDispatched.Visible = true;
                trDelivered.Visible = false;
                btnPDF.Visible = false;

                long PRID = Convert.ToInt64(txtPRID.Text);
                // Reads the request's asset code from the database, so the dispatch fields show
                // the item on record. First throws if the request row is missing.
                string strcode=imsdb.PartRequests.Where(p=>p.PRID==PRID).Select(p=>p.AssetCode).First();
                DataTable dt = scr.GetItemDetailsByItemCode(strcode);
                if (dt.Rows.Count > 0)
                {
                    txtDisAssetCode.Text = Convert.ToString(dt.Rows[0]["AssetCode"]);
                    txtDisCost.Text = Convert.ToString(dt.Rows[0]["SellingPrice"]);
                    txtDisPN.Text = Convert.ToString(dt.Rows[0]["PartNumber"]);
                    txtDisSN.Text = Convert.ToString(dt.Rows[0]["SerialNumber"]);
                    txtDisSupplier.Text = Convert.ToString(dt.Rows[0]["Supplier"]);
                    txtDisWarehouse.Text = Convert.ToString(dt.Rows[0]["WareHouseName"]);

                }
            }
            else if (ddlStatusReason.SelectedValue == "8")
            {
                trStore.Visible = false;
                trDispatched.Visible = false;
                trDelivered.Visible = false;
                // Reason 8 offers the challan that a reason-7 save exported.
                btnPDF.Visible = true;
            }
            else if (ddlStatusReason.SelectedValue == "10")
            {
                trStore.Visible = false;
                trDispatched.Visible = false;
                trDelivered.Visible = true;
                btnPDF.Visible = false;
            }
            else
            {
                trStore.Visible = false;
                trDispatched.Visible = false;
                trDelivered.Visible = false;
                btnPDF.Visible = false;
            }


        }



        protected void txtAssetCode_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Loads the challan report, binds it to the register data for regid, and exports a PDF
        /// named "&lt;regid&gt;-&lt;prreqid&gt;.pdf" under ~/IMSPDF/DC. The same report is also set
        /// as the viewer's source.
        /// </summary>
        protected  void GenerateDC(Int64 regid, long prreqid)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument r = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            r.Load(Server.MapPath("~/Print/DeliveryChallan.rpt")); // Path of Rpt
            r.SetDataSource(scr.GetOutwardRegisterByID(regid));
            r.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat,Server.MapPath("~/IMSPDF/DC/" + regid + "-" + prreqid + ".pdf"));
            crvDeliveryChallan.ReportSource = r; 
        }

        /// <summary>
        /// Calls usp_CreateTicket with the ticket ID and the request ID only, without an IO_ID.
        /// </summary>
        protected void PendingDispatch(string Ioagainst,long prreqid)
        {
            SqlConnection cnn = new SqlConnection(strconn);
            cnn.Open();
            SqlCommand cmd = new SqlCommand("usp_CreateTicket", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@IO_Against", Ioagainst);
            cmd.Parameters.AddWithValue("@PartRequestID", prreqid);
            cmd.BeginExecuteNonQuery();
            cnn.Close();


        }

        /// <summary>
        /// Fills the store fields from the picked item. The reason-3 save then reads txtAssetCode
        /// and txtSN from them.
        /// </summary>
        protected void gvitems_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strcode = Convert.ToString(gvitems.SelectedDataKey.Value);
            DataTable dt = scr.GetItemDetailsByItemCode(strcode);
            if (dt.Rows.Count > 0)
            {
                txtAssetCode.Text = Convert.ToString(dt.Rows[0]["AssetCode"]);
                txtCost.Text = Convert.ToString(dt.Rows[0]["SellingPrice"]);
                txtPN.Text = Convert.ToString(dt.Rows[0]["PartNumber"]);
                txtSN.Text = Convert.ToString(dt.Rows[0]["SerialNumber"]);
                txtSupplier.Text = Convert.ToString(dt.Rows[0]["Supplier"]);
                txtWarehouse.Text = Convert.ToString(dt.Rows[0]["WareHouseName"]);

            }
        }
        /// <summary>
        /// Streams the challan PDF named on the first register entry for the request. ReadAllBytes
        /// throws if that file is missing, and Response.End stops the page once the bytes are
        /// written.
        /// </summary>
        protected void btnPDF_Click(object sender, EventArgs e)
        {
            long partreq = Convert.ToInt64(txtPRID.Text);
            string dcFileName = imsdb.InOutRegister.Where(i => i.PartRequestID == partreq).Select(i => i.DC_FileName).First();
            string path = Server.MapPath("~/IMSPDF/DC/" + dcFileName);
            if (dcFileName!=null)
            {
                // Read the file into a byte array
                byte[] buffer = System.IO.File.ReadAllBytes(path);
                if (buffer != null)
                {
                    Response.ContentType = "application/pdf";
                    Response.AddHeader("content-length", buffer.Length.ToString());
                    Response.BinaryWrite(buffer);
                    Response.End();
                }
            }
        }
        protected void PopulateCategory()
        {
            
        }
        protected void PopulateSubCategory(int cat)
        {
            
        }

     
        protected void ddlStkCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
         

        }
        protected void ddlStkSubCat_SelectedIndexChanged(object sender, EventArgs e)
        {
       
        }
        protected void gvitems_RowDataBound(object sender, GridViewRowEventArgs e)
        {
        }

        /// <summary>
        /// The grid keeps no data source between postbacks, so changing the page has to fetch the
        /// category's items again.
        /// </summary>
        protected void gvitems_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvitems.PageIndex = e.NewPageIndex;
            PopulateSearchGrid();

        }
        protected void PopulateSearchGrid()
        {
            gvitems.DataSource = scr.GetItemsByCategory(Convert.ToInt32(txtCategoryID.Text.Trim()));
            gvitems.DataBind(); 
          
        }

    }
}
