/*
 * Records a new product item. On first load the state and category lists are filled; picking a
 * category fills the product list, and picking a state fills the warehouse list. Entering an
 * invoice date with a warranty in months fills the expiry date, and entering a serial number shows
 * whether it already exists. When the chosen product has a make/model row, Create builds an asset
 * code from the purchase date, purchase type, warranty, serial number and supplier. It then saves
 * the item through scr.AddItems and opens the item search page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;
using System.Data;
using System.Globalization;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item
{
    public partial class FrmItem : System.Web.UI.Page
    {
        SupplyChainRepository scr = new SupplyChainRepository();

        protected void Page_Load(object sender, EventArgs e)
        {
            //Clearing Browser Cache
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            Response.Cache.SetExpires(System.DateTime.UtcNow.AddHours(-1));
            Response.Cache.SetNoStore();

            if (!Page.IsPostBack)
            {
                PopulateState();
                PopulateCategory();
            }
        }

        protected void BtnCreate_Click(object sender, EventArgs e)
        {
            // The button stays disabled on the page shown again when no make/model row is found.
            BtnCreate.Enabled = false;

            if (Session["RoleID"] != null)
            {
                // With no product chosen (an empty list or its prompt) TryParse leaves 0, which has
                // no make/model row. Saving only goes on when the product has one; otherwise
                // nothing is saved and no message is shown.
                long productid;
                long.TryParse(ddlStocks.SelectedValue, out productid);
                DataTable dtd = scr.GetMakeModelByProduct(productid);

                if(dtd.Rows.Count > 0)
                {
                    string purchasetype = ddlPurchaseType.SelectedValue;
                    string warranty = txtWarrantyMonths.Text.Trim();
                    // Pads a single character to two: "6" becomes "06", an empty box becomes "0",
                    // and "12" stays as it is.
                    if (warranty.Length < 2)
                    {
                        warranty = "0" + warranty;
                    }

                    string strPurchaseDt = TxtInvDt.Text.Trim();
                    // ParseExact accepts only MM/dd/yyyy and throws on any other text; the date is
                    // then rewritten day first as dd/MM/yyyy for the asset code.
                    DateTime dtPurchase = DateTime.ParseExact(strPurchaseDt, "MM/dd/yyyy", CultureInfo.InvariantCulture);
                    string strFormattedPurchaseDt = dtPurchase.ToString("dd/MM/yyyy");
                    string SRpart = TxtSrNo.Text.Trim();
                    // Keeps at most the last 8 characters: a 12-character serial loses its first
                    // 4, and a serial of 8 or fewer characters is kept whole.
                    SRpart = SRpart.Substring(SRpart.Length - Math.Min(8, SRpart.Length));

                    string Supplier = TxtSupplier.Text.Trim();
                    Product_Items db = new Product_Items();



                    // Joins five parts with hyphens: the dd/MM/yyyy purchase date, the first
                    // character of the purchase type, the padded warranty, the serial tail and up
                    // to 4 leading characters of the supplier, so supplier "Xyzab" adds "Xyza".
                    db.AssetCode = strFormattedPurchaseDt + '-' + purchasetype.Substring(0, 1) + '-' + warranty + '-' + SRpart + '-' + string.Concat(Supplier.Take(4));

                    string strWarExpDt = TxtWarExpDt.Text.Trim();
                    DateTime dtWarExpDt = DateTime.ParseExact(strWarExpDt, "MM/dd/yyyy", CultureInfo.InvariantCulture);
                    // Formatting and parsing back under the same current culture gives the same
                    // midnight date that ParseExact produced.
                    db.ExpiryDate = DateTime.Parse(dtWarExpDt.ToString());
                    db.PurchaseDate = DateTime.Parse(dtPurchase.ToString());
                    
                    db.Created_On = DateTime.Now;

                    db.PurchaseType = ddlPurchaseType.SelectedValue;
                    db.PONumber = TxtPONO.Text.Trim();
                    db.SerialNumber = TxtSrNo.Text.Trim();
                    // These conversions throw if a prompt item or an empty price box is left, so
                    // the item is saved only when a warehouse and both prices are given.
                    db.Warehouse = Convert.ToInt32(ddlWarehouse.SelectedValue);
                    db.ProductID = Convert.ToInt64(ddlStocks.SelectedValue);
                    db.Supplier = TxtSupplier.Text.Trim();
                    db.CostPrice = Convert.ToDecimal(txtCostPrice.Text.Trim());
                    db.SellingPrice = Convert.ToDecimal(txtSellingPrice.Text.Trim());
                    db.Created_By = Convert.ToString(Session["UserID"]);
                    db.WarantyInMonths = warranty;
                    // Every new item starts as Available.
                    db.ItemStatus = "Available";
                    scr.AddItems(db);

                    ddlStocks.SelectedIndex = 0;
                    ddlWarehouse.SelectedIndex = 0;
                    TxtWarExpDt.Text = "";
                    txtCostPrice.Text = "";
                    TxtInvDt.Text = "";
                    txtSellingPrice.Text = "";
                    TxtPONO.Text = "";
                    TxtSrNo.Text = "";
                    TxtSupplier.Text = "";
                    txtWarrantyMonths.Text = "";
                    Response.Redirect("~/SupplyChain/Item/FrmItemSearch.aspx");
                }
                

            }
            else
            {
                Response.Redirect("~/Login.aspx");
            }
            

        }


        protected void PopulateState()
        {
            ddlState.DataSource = scr.GetStates();
            ddlState.DataTextField = "StateName";
            ddlState.DataValueField = "StateID";
            ddlState.DataBind();
            // Inserting plain text makes an item whose value is that text; the change handlers
            // test for index 0 rather than the value to skip it.
            ddlState.Items.Insert(0, " -- Select State -- ");
        }

        protected void PopulateCategory()
        {
            ddlCategory.DataSource = scr.GetProductCategory();
            ddlCategory.DataTextField = "CatName";
            ddlCategory.DataValueField = "CatID";
            ddlCategory.DataBind();
            ddlCategory.Items.Insert(0, " -- Select Product Category -- ");
        }

        /// <summary>
        /// Rebinding replaces the products, so picking another category drops the earlier product
        /// choice.
        /// </summary>
        protected void PopulateStocks(int cid)
        {
            ddlStocks.DataSource = scr.GetProductsNameID(cid);
            ddlStocks.DataValueField = "ProductId";
            ddlStocks.DataTextField = "ProductName";
            ddlStocks.DataBind();
            ddlStocks.Items.Insert(0, " -- Select Product -- ");
        }

        protected void PopulateWarehouse(int sid)
        {
            ddlWarehouse.DataSource = scr.GetWarehouseByState(sid);
            ddlWarehouse.DataValueField = "WareHouseID";
            ddlWarehouse.DataTextField = "WareHouseName";
            ddlWarehouse.DataBind();
            ddlWarehouse.Items.Insert(0, " -- Select Warehouse -- ");
        }

        protected void PopulateGrid()
        {
            gvlist.DataSource = scr.GetItems();
            gvlist.DataBind();
        }

        protected void TxtInvDt_TextChanged(object sender, EventArgs e)
        {
            if (txtWarrantyMonths.Text != "")
            {
                // The date must be 10 characters and the warranty at most 2 digits (0 to 99)
                // before an expiry is worked out; otherwise the expiry box is left unchanged.
                if (TxtInvDt.Text.Length  == 10 && txtWarrantyMonths.Text.Length < 3)
                {
                    string strInvDt = TxtInvDt.Text.Trim();
                    DateTime dtInvDt = DateTime.ParseExact(strInvDt, "MM/dd/yyyy", CultureInfo.InvariantCulture);
                    int iWarrantMonths = Int32.Parse(txtWarrantyMonths.Text);
                    // Expiry is the invoice date plus the months, less one day: 15 March plus 12
                    // months gives 14 March of the next year, and 31 January plus 1 month clamps
                    // to the end of February and then steps back a day.
                    DateTime WarrantyExpiry = dtInvDt.AddMonths(iWarrantMonths);
                    WarrantyExpiry = WarrantyExpiry.AddDays(-1);
                    TxtWarExpDt.Text = DateTime.Parse(WarrantyExpiry.ToShortDateString()).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                }
            }

        }

        protected void TxtSrNo_TextChanged(object sender, EventArgs e)
        {
            string sr = TxtSrNo.Text.Trim();
            // A result of 1 means the serial exists; only the message is set, and BtnCreate_Click
            // does not check it.
            int iOut = scr.CheckSrNoExist(sr);
            if (iOut == 1)
            {
                lblmessage.Text = "The entered Product Serial Number already exist !";
            }
            else
            {
                lblmessage.Text = "";
            }
        }
 

        protected void ddlCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the prompt, so choosing it leaves the product list as it was.
            if (ddlCategory.SelectedIndex != 0)
            {
                int cid = Convert.ToInt32(ddlCategory.SelectedValue);
                PopulateStocks(cid);
            }
        }

        protected void ddlState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlState.SelectedIndex != 0)
            {
                int sid = Convert.ToInt32(ddlState.SelectedValue);
                PopulateWarehouse(sid);
            }
        }


    }
}
