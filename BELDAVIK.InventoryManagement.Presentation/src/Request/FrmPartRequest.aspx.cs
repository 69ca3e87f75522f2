/*
 * Lets a user raise a part request. A ticket ID typed into txtDSMID is looked up through
 * RequestRepository and fills the customer, site and product fields. The category, make and model
 * drop-downs cascade through SupplyChainRepository, and picking a model shows matching stock for
 * the chosen state in a paged grid. BtnSubmit_Click builds a PartRequest from the form, saves it
 * through RequestRepository and redirects to the part request search page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;

namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class FrmPartRequest : System.Web.UI.Page
    {
        /// <summary>
        /// A page object lives for one request, so both repositories are created anew on every
        /// postback.
        /// </summary>
        RequestRepository rr = new RequestRepository();
        SupplyChainRepository scr = new SupplyChainRepository();
         

        protected void Page_Load(object sender, EventArgs e)
        {
            // These three cache calls mark the response as already expired and not storable, so
            // the browser asks the server again instead of showing a stored copy of the form.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.UtcNow.AddHours(-1));
            Response.Cache.SetNoStore();
           // The lists are filled only on the first load. On postbacks their items and selections
           // come back from view state, and rebinding here would reset the user's choices before
           // the change handlers read them.
           if (!Page.IsPostBack)
            {
                PopulateProductCategory();
                PopulateState();
                lblMessage.Text = "";
                // The stock panel stays hidden until a model is chosen.
                pnlStock.Visible = false ;
            }
        }
       
        
        protected void PopulateState()
        {
            // Each item's value is the StateID, which PopulateStock and BtnSubmit_Click convert to
            // an int and which the ticket lookup selects by.
            ddlState.DataSource = scr.GetStates();
            ddlState.DataValueField = "StateID";
            ddlState.DataTextField = "StateName";
            ddlState.DataBind();
        }

        protected void PopulateProductCategory()
        {
            ddlProductCategory.DataSource = scr.GetAvailableProductCategory();
            ddlProductCategory.DataValueField = "Category";
            ddlProductCategory.DataTextField = "CatName";
            ddlProductCategory.DataBind();
            // The placeholder is inserted after DataBind, which replaces the list's items. It
            // posts the value 0, which the category handlers convert to the int 0.
            ddlProductCategory.Items.Insert(0, new ListItem(" -- Select Category -- ", "0"));
        }

        protected void PopulateProductMake()
        {
            ddlProductCategory.DataSource = scr.GetProductCategory();
            ddlProductCategory.DataValueField = "CatID";
            ddlProductCategory.DataTextField = "CatName";
            ddlProductCategory.DataBind();
        }

        protected void PopulateProductModel()
        {
            ddlProductCategory.DataSource = scr.GetProductCategory();
            ddlProductCategory.DataValueField = "CatID";
            ddlProductCategory.DataTextField = "CatName";
            ddlProductCategory.DataBind();
        }
                        
        protected void PopulateBELDAVIKTicket()
        {
        }

        protected void PopulateStock()
        {
            // Make and model are passed as the selected text values, so choosing the placeholders
            // sends "0" for them.
            string make = ddlProductMake.SelectedValue;
            string model = ddlProductModel.SelectedValue;
            // Convert.ToInt32 throws FormatException if the state value is not a whole number.
            int state = Convert.ToInt32(ddlState.SelectedValue);
            gvlist.DataSource = scr.GetStockByStateMakeModel(state, make, model);
            gvlist.DataBind();
        }  

        protected void BtnSubmit_Click(object sender, EventArgs e)
        {
            // The customer, client and site fields are read as they stand, whether the ticket
            // lookup filled them or the user typed them. Make and model come from the drop-downs,
            // not from txtMake and txtModel.
            PartRequest pr = new PartRequest();
            pr.Category = Convert.ToInt32(ddlProductCategory.SelectedValue);
            pr.Make = ddlProductMake.SelectedValue;
            pr.Model = ddlProductModel.SelectedValue;
            pr.Customer = txtCustomer.Text.Trim();
            pr.Client = txtClient.Text.Trim();
            pr.SiteIncharge = txtSiteIncharge.Text.Trim();
            pr.SiteContactNo = txtSiteContactNo.Text.Trim();
            pr.SiteAddress = TxtSiteAddr.Text.Trim();
            pr.State = Convert.ToInt32(ddlState.SelectedValue);
            // A new request always starts as Open with StatusReason 1.
            pr.PRStatus = "Open";
            pr.StatusReason = 1;
            pr.DispatchLocation = ddlDispatchLoca.SelectedValue;
            pr.RequiredFor = ddlReqFor.SelectedValue;
            pr.BELDAVIKTicketID = txtDSMID.Text;
            pr.ProjectGroup = txtPrjGrp.Text.Trim() ;
            pr.ClientCaseId = txtClientCaseID.Text.Trim();
            pr.CreatedOn = System.DateTime.Now;
            // PRCode is "PR " followed by DateTime.Now, formatted by the server's current culture.
            pr.PRCode = "PR " + System.DateTime.Now;
            // Convert.ToInt32 gives 0 when the session holds no UserID.
            pr.CreatedBy = Convert.ToInt32(Session["UserID"]);
            pr.DispatchAddress = txtDispatchAddress.Text.Trim();
            
            rr.AddPartRequest(pr);
            ddlDispatchLoca.SelectedIndex = 0;
            ddlReqFor.SelectedIndex = 0;
            txtCustomer.Text = "";
            txtClient.Text = "";
            txtCat.Text = "";
            txtSubCat.Text = "";
            txtMake.Text = "";
            txtModel.Text = "";
            txtSiteIncharge.Text = "";
            txtSiteContactNo.Text = "";
            TxtSiteAddr.Text = "";
            txtClientCaseID.Text ="";
            txtPrjGrp.Text = "";
            // Response.Redirect(string) ends the response, so the page is not rendered again after
            // a save.
            Response.Redirect("~/Request/FrmPartRequestSearch.aspx");
        }

        protected void txtDSMID_TextChanged(object sender, EventArgs e)
        {
            // The ID is trimmed before the lookup, so surrounding spaces do not cause a miss.
            string beldavikID = txtDSMID.Text.Trim();
            DataTable dt = rr.GetTicketDetails(beldavikID);
                // Only the first returned row is used.
                if (dt.Rows.Count > 0)
                {
                    lblMessage.Text = "";
                    txtCustomer.Text = "";
                    txtClient.Text = "";
                    txtCat.Text = "";
                    txtSubCat.Text = "";
                    txtMake.Text = "";
                    txtModel.Text = "";
                    txtSiteIncharge.Text = "";
                    txtSiteContactNo.Text = "";
                    TxtSiteAddr.Text = "";
                    txtState.Text = "";
                    // Each field is overwritten from the first row. The same SiteAddress also
                    // seeds the dispatch address, which the user may then edit.
                    txtPrjGrp.Text = Convert.ToString(dt.Rows[0]["GroupType"]);
                    txtClientCaseID.Text = Convert.ToString(dt.Rows[0]["ClientCaseID"]);
                    txtCustomer.Text = Convert.ToString(dt.Rows[0]["ProjectName"]);
                    txtClient.Text = Convert.ToString(dt.Rows[0]["CompanyName"]);
                    txtCat.Text = Convert.ToString(dt.Rows[0]["CatName"]);
                    txtSubCat.Text = Convert.ToString(dt.Rows[0]["SubCatName"]);
                    txtMake.Text = Convert.ToString(dt.Rows[0]["Make"]);
                    txtModel.Text = Convert.ToString(dt.Rows[0]["Model"]);
                    txtSiteIncharge.Text = Convert.ToString(dt.Rows[0]["SiteIncharge"]);
                    txtSiteContactNo.Text = Convert.ToString(dt.Rows[0]["SiteContact"]);
                    TxtSiteAddr.Text = Convert.ToString(dt.Rows[0]["SiteAddress"]);
                    txtState.Text = Convert.ToString(dt.Rows[0]["StateName"]);
                    // ddlState is set to the ticket's StateID, which must be among the values
                    // PopulateState loaded; otherwise setting SelectedValue throws
                    // ArgumentOutOfRangeException.
                    ddlState.SelectedValue = Convert.ToString(dt.Rows[0]["StateID"]);
                    txtDispatchAddress.Text = Convert.ToString(dt.Rows[0]["SiteAddress"]);
                }
                else
                {
                    // On a miss, every ticket-derived field is emptied so that data from an
                    // earlier ticket is not left on the form.
                    lblMessage.Text = "Ticket is not present." ;
                    txtCustomer.Text = "";
                    txtClient.Text = "";
                    txtCat.Text = "";
                    txtSubCat.Text = "";
                    txtMake.Text = "";
                    txtModel.Text = "";
                    txtSiteIncharge.Text = "";
                    txtSiteContactNo.Text = "";
                    TxtSiteAddr.Text = "";
                    txtState.Text = "";
                    txtPrjGrp.Text = "";
                    txtClientCaseID.Text = "";
                    txtDispatchAddress.Text = "";
                }
         }
        
        protected void gvlist_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The grid's data is not kept across postbacks, so the new page is fetched again
            // through PopulateStock.
            gvlist.PageIndex = e.NewPageIndex;
            PopulateStock();
        }

        protected void ddlBELDAVIKTicket_SelectedIndexChanged(object sender, EventArgs e)
        {
            string beldavikID = "";
            // Applies the same fill-or-clear steps as txtDSMID_TextChanged to the returned rows.
            DataTable dt = rr.GetTicketDetails(beldavikID);
            if (dt.Rows.Count > 0)
            {
                lblMessage.Text = "";
                txtCustomer.Text = "";
                txtClient.Text = "";
                txtCat.Text = "";
                txtSubCat.Text = "";
                txtMake.Text = "";
                txtModel.Text = "";
                txtSiteIncharge.Text = "";
                txtSiteContactNo.Text = "";
                TxtSiteAddr.Text = "";
                txtState.Text = "";
                txtPrjGrp.Text = Convert.ToString(dt.Rows[0]["GroupType"]);
                txtClientCaseID.Text = Convert.ToString(dt.Rows[0]["ClientCaseID"]);
                txtCustomer.Text = Convert.ToString(dt.Rows[0]["ProjectName"]);
                txtClient.Text = Convert.ToString(dt.Rows[0]["CompanyName"]);
                txtCat.Text = Convert.ToString(dt.Rows[0]["CatName"]);
                txtSubCat.Text = Convert.ToString(dt.Rows[0]["SubCatName"]);
                txtMake.Text = Convert.ToString(dt.Rows[0]["Make"]);
                txtModel.Text = Convert.ToString(dt.Rows[0]["Model"]);
                txtSiteIncharge.Text = Convert.ToString(dt.Rows[0]["SiteIncharge"]);
                txtSiteContactNo.Text = Convert.ToString(dt.Rows[0]["SiteContact"]);
                TxtSiteAddr.Text = Convert.ToString(dt.Rows[0]["SiteAddress"]);
                txtState.Text = Convert.ToString(dt.Rows[0]["StateName"]);
                ddlState.SelectedValue = Convert.ToString(dt.Rows[0]["StateID"]);
                txtDispatchAddress.Text = Convert.ToString(dt.Rows[0]["SiteAddress"]);
                
            }
            else
            {
                lblMessage.Text = "Ticket is not present.";
                txtCustomer.Text = "";
                txtClient.Text = "";
                txtCat.Text = "";
                txtSubCat.Text = "";
                txtMake.Text = "";
                txtModel.Text = "";
                txtSiteIncharge.Text = "";
                txtSiteContactNo.Text = "";
                TxtSiteAddr.Text = "";
                txtState.Text = "";
                txtPrjGrp.Text = "";
                txtClientCaseID.Text = "";
                txtDispatchAddress.Text = "";
            }
        }
        
        protected void ddlProductCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
                // The category value is parsed as an int. The placeholder gives 0, which is passed
                // to GetProductMake unchanged.
                int catid = Convert.ToInt32(ddlProductCategory.SelectedValue);
                ddlProductMake.DataSource = scr.GetProductMake(catid);
                ddlProductMake.DataTextField = "Make_Brand";
                // Make_Brand serves as both text and value, so the selected make is passed on by
                // its name.
                ddlProductMake.DataValueField = "Make_Brand";
                ddlProductMake.DataBind();
                ddlProductMake.Items.Insert(0, new ListItem(" -- Select Make -- ", "0"));
                // The models listed were those of the old category's make.
                ddlProductModel.Items.Clear();
                ddlProductModel.Items.Insert(0, new ListItem(" -- Select Model -- ", "0"));
        }

        protected void ddlProductMake_SelectedIndexChanged(object sender, EventArgs e)
        {                           
                int catid = Convert.ToInt32(ddlProductCategory.SelectedValue);
                string make = ddlProductMake.SelectedValue;
                // Models depend on both the category and the make, so both are read again from the
                // drop-downs.
                ddlProductModel.DataSource = scr.GetProductModel(catid, make);
                ddlProductModel.DataTextField = "Model_Type";
                ddlProductModel.DataValueField = "Model_Type";
                ddlProductModel.DataBind();
                // The placeholder is added after binding because DataBind replaces the items.
                ddlProductModel.Items.Insert(0, new ListItem(" -- Select Model -- ", "0"));
        }

        protected void ddlProductModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stock is listed for the selected state, make and model, and the state drop-down may
            // have been set by the ticket lookup.
            PopulateStock();
            // The panel hidden on first load is shown from here on.
            pnlStock.Visible = true;   
        }
        protected void txtDispatchAddress_TextChanged(object sender, EventArgs e)
        {

        }
      }
}
