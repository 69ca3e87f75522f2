/*
 * Records one stock in/out register entry and lists the register. On the first request it fills
 * the warehouse, category and subcategory lists, then binds the grid. The category list is
 * filtered by the project-group selection and the subcategory list by the category selection, so
 * that order matters. Changing the project group refills the categories, and changing a category
 * refills the subcategories. Saving builds an InOutRegister from the form, passes it to the
 * repository and rebinds the grid.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Product
{
    public partial class StockRegisterEntry : System.Web.UI.Page
    {
        /// <summary>
        /// One repository per page instance, used by every handler.
        /// </summary>
        SupplyChainRepository scr = new SupplyChainRepository();

        protected void Page_Load(object sender, EventArgs e)
        {

            // These three calls tell browsers and proxies not to store or reuse the page. The
            // expiry an hour in the past makes any copy already stale, so returning to the page
            // fetches it again.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.UtcNow.AddHours(-1));
            Response.Cache.SetNoStore();

            if (!Page.IsPostBack)
            {
                PopulateWarehouse();
                PopulateCategory();
                // ddlCategory has just been bound with its prompt at index 0, so subcategories
                // load here for category 0.
                PopulateSubCategory();
                PopulateGrid();
            }
        }
        protected void PopulateWarehouse()
        {
            ddlWarehouse.DataSource = scr.GetWarehouse();
            ddlWarehouse.DataValueField = "WareHouseID";
            ddlWarehouse.DataTextField = "WareHouseName";
            ddlWarehouse.DataBind();
            ddlWarehouse.Items.Insert(0, " -- Select Warehouse -- ");
        }

        protected void PopulateCategory()
        {
            string pg;
            // The project-group prompt sends an empty string as the filter instead of its own
            // text.
            if (ddlProjectGroup.SelectedIndex == 0)
            {
                pg = "";
            }
            else
            {
                pg = ddlProjectGroup.SelectedValue;
            }

            ddlCategory.DataSource = scr.GetHelpDeskCategory(pg);
            ddlCategory.DataValueField = "CatID";
            ddlCategory.DataTextField = "CatName";
            ddlCategory.DataBind();
            ddlCategory.Items.Insert(0, " -- Select Category -- ");
        }

        protected void PopulateSubCategory()
        {
            int cat;
            // Index -1 covers a category list with no items; both the prompt and the empty case
            // send 0.
            if (ddlCategory.SelectedIndex == 0 || ddlCategory.SelectedIndex == -1)
            {
                cat = 0;
            }
            else
            {
                cat = Convert.ToInt32(ddlCategory.SelectedValue);
            }
            ddlSubCategory.DataSource = scr.GetHelpDeskSubCategory(cat);
            ddlSubCategory.DataValueField = "SubCatID";
            ddlSubCategory.DataTextField = "SubCatName";
            ddlSubCategory.DataBind();
            ddlSubCategory.Items.Insert(0, " -- Select SubCategory -- ");
        }

        protected void ddlCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateSubCategory();
        }

        protected void ddlProjectGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateCategory();
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // If any validator on the page failed, the handler returns, so no entry is built or
            // saved.
            if (!Page.IsValid)
            {
                return;
            }
            InOutRegister Inout = new InOutRegister();
            Inout.CreatedDate = DateTime.Now;
            Inout.Delivery_Type = ddlDeliveryType.SelectedValue;
            Inout.Delivery_By = txtDeliveryBy.Text;
            Inout.Delivery_Proof_Type = ddlProofType.SelectedValue;
            Inout.Delivery_Proof_No = txtProofNo.Text;
            Inout.IO_Against = txtAgainst.Text;
            // The code joins the entry type value and the current local time as text, so its date
            // format follows the server's culture.
            Inout.IO_Code = ddlEntryType.SelectedValue + " " + Convert.ToString(DateTime.Now);
            Inout.IO_Note = txtNote.Text;
            Inout.IO_ReasonType = ddlReason.SelectedValue;
            Inout.IO_Type = ddlEntryType.SelectedValue;
            Inout.Product_AssetCode = txtAsset.Text;
            // Category and subcategory are stored as the selected value strings, not the displayed
            // names.
            Inout.Product_Category = ddlCategory.SelectedValue;
            Inout.Product_Make = txtMake.Text;
            Inout.Product_Model = txtModel.Text;
            Inout.Product_SerialNo = txtSN.Text;
            Inout.Product_SubCategory = ddlSubCategory.SelectedValue;
            // The prompt item cannot be selected here: the RequiredFieldValidators, checked above,
            // refuse it.
            Inout.WH_ID = Convert.ToInt32(ddlWarehouse.SelectedValue);
            scr.AddRegisterEntry(Inout);
            // The grid is rebound from the repository after the add, so it is reloaded from the
            // repository rather than edited in place.
            PopulateGrid();
        }
        public void PopulateGrid()
        {
            gvlist.DataSource = scr.GetInwardRegister();
            gvlist.DataBind();
        }
    }
}
