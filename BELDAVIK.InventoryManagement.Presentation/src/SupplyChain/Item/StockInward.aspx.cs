/*
 * Records one received stock item per save. An "IN" entry goes to the in-out register, then a
 * product item is saved whose asset code joins the product ID, that product's next item number and
 * the date, and the inward register grid is rebound. The lists and grid load only on the first
 * request. Two text-changed handlers fill fields before saving: one derives the expiry date from
 * the purchase date and warranty months, the other shows the part request's category, subcategory,
 * make and model in the supplier box.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item
{
    public partial class StockInward : System.Web.UI.Page
    {
        SupplyChainRepository scr = new SupplyChainRepository();

         protected void Page_Load(object sender, EventArgs e)
         {
             // The response is marked not cacheable, already expired and not to be stored, so the
             // browser's back button fetches the form again instead of showing a stored copy.
             Response.Cache.SetCacheability(HttpCacheability.NoCache);
             Response.Cache.SetExpires(DateTime.UtcNow.AddHours(-1));
             Response.Cache.SetNoStore();

             if (!Page.IsPostBack)
             {
                 PopulateWarehouse();
                 PopulateProducts();
                 PopulateGrid();
             }

         }
         protected void btnSave_Click(object sender, EventArgs e)
         {
             InOutRegister INO = new InOutRegister();
             INO.CreatedDate = DateTime.Now;
             INO.IO_Against = txtAgainst.Text;
             // Empty or non-numeric Against text makes Convert.ToInt64 throw FormatException
             // before anything is saved.
             INO.PartRequestID = Convert.ToInt64(txtAgainst.Text);
             INO.IO_Code = "IN "+Convert.ToString(DateTime.Now);
             INO.IO_Note = txtNote.Text;
             INO.IO_ReasonType = ddlReason.SelectedValue;
             INO.IO_Type = "IN";
             // This register row is saved on its own call, so a conversion failure further down
             // leaves it saved without an item.
             scr.AddRegisterEntry(INO);

             DateTime dt = System.DateTime.Now;
             string datef = dt.ToString("yyyy/MM/dd");
             long count = scr.GetMaxInOutRegisterID();
             long itemcount = scr.GetItemCount(Convert.ToInt64(ddlProduct.SelectedValue))+1;

             Product_Items PI = new Product_Items();
             PI.WarantyInMonths = txtWarMonths.Text.Trim();
             PI.ExpiryDate = Convert.ToDateTime(txtExpiryDate.Text.Trim());
             PI.Created_On = DateTime.Now;
             PI.PurchaseType = ddlPurchaseType.SelectedValue;
             PI.PurchaseDate = Convert.ToDateTime(txtPurchaseDate.Text.Trim());
             PI.PONumber = txtAgainst.Text.Trim();
             // Product 12 with 4 existing items gives "12/5/" followed by the date. The "/" in the
             // yyyy/MM/dd format is the culture's date separator, so some cultures show another
             // character there.
             PI.AssetCode = ddlProduct.SelectedValue + "/" + itemcount + "/" + datef; ;
             PI.PartNumber = txtPart.Text.Trim();
             PI.SerialNumber = txtSN.Text.Trim();
             // If the placeholder is still selected, its value is its text, so Convert.ToInt32
             // throws FormatException.
             PI.Warehouse = Convert.ToInt32(ddlWarehouse.SelectedValue);
             PI.ProductID = Convert.ToInt64(ddlProduct.SelectedValue);
             PI.Supplier = txtSupplier.Text.Trim();
             PI.CostPrice = Convert.ToDecimal(txtCostPrice.Text.Trim());
             PI.SellingPrice = Convert.ToDecimal(txtSellingPrice.Text.Trim());
             PI.Created_By = (User.Identity.Name);
             PI.ItemStatus = "Available";
            
             scr.AddItems(PI);
             PopulateGrid();
             txtAgainst.Text = "";
             txtNote.Text = "";
             txtSN.Text = "";

         }
        protected void PopulateWarehouse()
        {
            ddlWarehouse.DataSource = scr.GetWarehouse();
            ddlWarehouse.DataValueField = "WareHouseID";
            ddlWarehouse.DataTextField = "WareHouseName";
            ddlWarehouse.DataBind();
            ddlWarehouse.Items.Insert(0, " -- Select Warehouse -- ");
        }
        protected void PopulateProducts()
        {
            ddlProduct.DataSource = scr.GetProductsNameID(0);
            ddlProduct.DataValueField = "ProductID";
            ddlProduct.DataTextField = "ProductName";
            ddlProduct.DataBind();
            ddlProduct.Items.Insert(0, " -- Select Product -- ");
        }
        public void PopulateGrid()
        {
            gvlist.DataSource = scr.GetInwardRegister();
            gvlist.DataBind();
        }

        protected void txtWarMonths_TextChanged(object sender, EventArgs e)
        {
            // The purchase date must be filled first; an empty box makes Convert.ToDateTime throw
            // FormatException.
            DateTime PEDate = Convert.ToDateTime(txtPurchaseDate.Text.Trim());
            int months = Convert.ToInt32(txtWarMonths.Text);

            DateTime ExDate = PEDate.AddMonths(months);
            // The warranty ends the day before the anniversary. An item bought on the 15th with 12
            // months gives the 14th a year later. From the 31st with 1 month, AddMonths clamps to
            // the 30th of a 30-day month, giving the 29th.
            ExDate = ExDate.AddDays(-1);
            txtExpiryDate.Text = ExDate.ToShortDateString();
        }
        protected void txtAgainst_TextChanged(object sender, EventArgs e)
        {
            long id = Convert.ToInt64(txtAgainst.Text);
            DataTable dt = scr.GetPartRequestByID(id);
            if (dt.Rows.Count > 0)
            {

                txtSupplier.Text = Convert.ToString(dt.Rows[0]["Category"]) + " / " + Convert.ToString(dt.Rows[0]["SubCategory"]) + " / " + Convert.ToString(dt.Rows[0]["Make"]) + " / " + Convert.ToString(dt.Rows[0]["Model"]);
            }
            else
            {
                txtSupplier.Text = "";
            }
        }
    }
}
