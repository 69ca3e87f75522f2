/*
 * Creates a product. Categories load on the first visit, and btnParaSave collects parameter name
 * and value pairs in a DataTable held in view state and shown in gvPara. BtnCreate saves a
 * Product_Master built from the form, then passes that table, if present, with the new product ID
 * to AddProductParameter. It finally redirects to the product search page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Product
{
    public partial class FrmNewProduct : System.Web.UI.Page
    {
            SupplyChainRepository scr = new SupplyChainRepository();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                PopulateCategory();
                PopulateGrid();
            }
        }

        protected void PopulateCategory()
        {
            ddlStkCategory.DataSource = scr.GetProductCategory();
            ddlStkCategory.DataValueField = "CatID";
            ddlStkCategory.DataTextField = "CatName";
            ddlStkCategory.DataBind();
            // The placeholder has no value, so its value is its text, and Convert.ToInt32 in
            // BtnCreate throws FormatException if it is still selected.
            ddlStkCategory.Items.Insert(0, new ListItem(" -- Select Category -- "));
        }
        protected void PopulateSubCategory(int cat)
        {
        }
        protected void ddlStkCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the placeholder, so only a real category ID reaches PopulateSubCategory.
            if (ddlStkCategory.SelectedIndex != 0)
            {
                PopulateSubCategory(Convert.ToInt32(ddlStkCategory.SelectedValue));
                if (ddlStkCategory.SelectedValue == "11")
                {
                }
                else
                {
                }
            }
            else
            {
            }
        }

        
       
        protected void btnParaSave_Click(object sender, EventArgs e)
        {
            // The first click creates the table. Its column names, spaces included, are what
            // AddProductParameter later receives.
            if (this.ViewState["ParameterList"] == null)
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "ParameterList";

                dataTable.Columns.Add(new DataColumn("Parameter Name"));
                dataTable.Columns.Add(new DataColumn("Parameter Value"));


                DataRow dataRow = dataTable.NewRow();
                dataRow["Parameter Name"] = txtParaName.Text.Trim();
                dataRow["Parameter Value"] = txtParaValue.Text.Trim();

                dataTable.Rows.Add(dataRow);
                txtParaName.Text = "";
                txtParaValue.Text = "";
                // The table is kept in view state so it survives postbacks until BtnCreate reads
                // this same key.
                this.ViewState["ParameterList"] = dataTable;

                gvPara.DataSource = dataTable;
                gvPara.DataBind();
            }
            else
            {
                DataTable dataTable = (DataTable)(this.ViewState["ParameterList"]);
                DataRow dataRow = dataTable.NewRow();
                dataRow["Parameter Name"] = txtParaName.Text.Trim();
                dataRow["Parameter Value"] = txtParaValue.Text.Trim();

                dataTable.Rows.Add(dataRow);
                txtParaName.Text = "";
                txtParaValue.Text = "";
                this.ViewState["paraviewstate"] = dataTable;

                gvPara.DataSource = dataTable;
                gvPara.DataBind();
            }

        }
        /// <summary>
        /// Creates the product, then attaches the parameters to the ID the database gave it.
        /// </summary>
        protected void BtnCreate_Click(object sender, EventArgs e)
        {
            Product_Master pm = new Product_Master();
            pm.Category = Convert.ToInt32(ddlStkCategory.SelectedValue);
            pm.Make_Brand = TxtStkMake.Text.Trim();
            pm.Model_Type = TxtStkModel.Text.Trim();
            // ROL must be whole-number text, or Convert.ToInt32 throws FormatException before
            // AddProduct is called.
            pm.ROL = Convert.ToInt32(TxtStkROL.Text.Trim());
            pm.PartNumber = txtPartNo.Text.Trim();
            pm.Description = txtDesp.Text.Trim();
            // Convert.ToInt32 on a missing session value returns 0 rather than throwing.
            pm.CreatedBy = Convert.ToInt32(Session["UserID"]);
            pm.CreatedOn = DateTime.Now;
            pm.IsActive = true;
            // SelectedItem turns into its text here: category "Laptop", make "Alpha" and model
            // "M1" give "Laptop/Alpha/M1".
            pm.ProductName = ddlStkCategory.SelectedItem + "/" + TxtStkMake.Text.Trim() + "/" + TxtStkModel.Text.Trim();
            scr.AddProduct(pm);
            long productid = pm.ProductID;

            TxtStkModel.Text = "";
            TxtStkMake.Text = "";
            txtPartNo.Text = "";
            txtDesp.Text = "";
            ddlStkCategory.SelectedIndex = 0;

            DataTable dataTable = (DataTable)(this.ViewState["ParameterList"]);
            // The table is null when btnParaSave was never clicked, and the product is then saved
            // with no parameters.
            if (dataTable != null)
            {
                scr.AddProductParameter(productid, dataTable, Convert.ToInt32(Session["UserID"]));
            }

            // Response.Redirect ends the current response, so nothing after this line runs.
            Response.Redirect("~/SupplyChain/Product/FrmProductSearch.aspx");
        }
        private void PopulateGrid()
        {
        }
        protected void gvlist_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            PopulateGrid();
        }
        protected void ddlGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateCategory();
        }
    }
}
