/*
 * Browses warehouse stock through cascading lists: choosing a state loads its warehouses, and
 * choosing a warehouse loads its products. Button1 then binds the stock grid from
 * GetWarehouseProductStock with the selected warehouse and product values. The grid's data-bound
 * handlers restyle total rows and merge repeated third-column values into one tall cell. Selecting
 * a row puts its product and warehouse keys in Session and redirects to Test2.aspx.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;
using System.Drawing;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item
{
    public partial class Test5 : System.Web.UI.Page
    {
        SupplyChainRepository scr = new SupplyChainRepository();

        string strconn = ConfigurationManager.ConnectionStrings["DBConnStr"].ConnectionString;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                PopulateStates();
                gvCenter.Visible = false;
                // The placeholder's value "0" fails the > 0 check in
                // ddlWarehouse_SelectedIndexChanged, so choosing it loads no products.
                ddlWarehouse.Items.Insert(0, new ListItem("Select Warehouse", "0"));
                ddlStocks.Items.Insert(0, new ListItem("Select Product", "0"));
            }
        }
        private void PopulateStates()
        {
            ddlState.DataSource = scr.GetStates();
            ddlState.DataValueField = "StateID";
            ddlState.DataTextField = "StateName";
            ddlState.DataBind();
            // This item is created from text alone, so its value is its text. TryParse then fails,
            // stateid stays 0 and no warehouses load.
            ddlState.Items.Insert(0, new ListItem("Select State"));
        }
        protected void ddlState_SelectedIndexChanged(object sender, EventArgs e)
        {
            long stateid;
            long.TryParse(ddlState.SelectedItem.Value, out stateid);
            if (stateid > 0)
            {
                // Warehouses of the chosen state; the products of a previous warehouse are cleared.
                DataTable dt = scr.GetWarehouseTableByState(stateid);
                ddlWarehouse.DataSource = dt;
                ddlWarehouse.DataValueField = "WareHouseID";
                ddlWarehouse.DataTextField = "WareHouseName";
                ddlWarehouse.DataBind();
                ddlWarehouse.Items.Insert(0, new ListItem("Select Warehouse", "0"));
                ddlStocks.Items.Clear();
                ddlStocks.Items.Insert(0, new ListItem("Select Product", "0"));
            }
        }
        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            long warehouseid;
            long.TryParse(ddlWarehouse.SelectedItem.Value, out warehouseid);
            if (warehouseid > 0)
            {
                DataTable dt = scr.GetProductsByWarehouse(warehouseid);
                ddlStocks.DataSource = dt;
                ddlStocks.DataValueField = "ProductID";
                ddlStocks.DataTextField = "ProductName";
                ddlStocks.DataBind();
                ddlStocks.Items.Insert(0, new ListItem("Select Product"));
                // Both items have their text as their value, so "Select Product" or "All" reaches
                // GetWarehouseProductStock as the product value.
                ddlStocks.Items.Insert(1, new ListItem("All"));
            }
        }
        protected void gvlist_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            string prodid = ddlStocks.SelectedValue;
            string warehouseid = ddlWarehouse.SelectedValue;

            // The grid must be bound again after its page index changes, so the stock is fetched
            // again with the lists' current values.
            gvlist.PageIndex = e.NewPageIndex;
            DataSet ds = scr.GetWarehouseProductStock(warehouseid, prodid);
            gvlist.DataSource = ds.Tables[0];
            gvlist.DataBind();
            gvCenter.Visible = true;
        }
        protected void gvlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            int rowIndex = gvlist.SelectedIndex;

            // The selection comes from the row's data keys: key 0 is product, key 1 warehouse.
            string prodid = gvlist.DataKeys[rowIndex].Values[0].ToString();
            string warehouseid = gvlist.DataKeys[rowIndex].Values[1].ToString();

            Session["ProductID"] = prodid;
            Session["WareHouseID"] = warehouseid;
            Response.Redirect("~/SupplyChain/Item/Test2.aspx");
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            string prodid = ddlStocks.SelectedValue;
            string warehouseid = ddlWarehouse.SelectedValue;

            DataSet ds = scr.GetWarehouseProductStock(warehouseid, prodid);
            gvlist.DataSource = ds.Tables[0];
            gvlist.DataBind();
            gvCenter.Visible = true;
        }
        protected void gvlist_OnDataBound(object sender, EventArgs e)
        {

            // DataBound fires after every row's RowDataBound, so this pass compares the relabelled
            // total text. The size is how many rows the current run's top cell will span.
            int RowSpanSize = 2;

            //Starting from the bottom, each row is compared with the row below it
            for (int RowIndex = gvlist.Rows.Count - 2; RowIndex >= 0; RowIndex--)
            {
                GridViewRow currentRow = gvlist.Rows[RowIndex];
                GridViewRow previousRow = gvlist.Rows[RowIndex + 1];


                // Example with third-column values A, A, A, B in rows 0 to 3. At row 2, A differs
                // from B, so the size stays 2. At row 1 the values match, so row 1 spans 2 and row
                // 2's cell is hidden. At row 0 they match again, so row 0 spans 3 and row 1's cell
                // is hidden, leaving one cell over rows 0 to 2.
                if (currentRow.Cells[2].Text == previousRow.Cells[2].Text)
                {
                    currentRow.Cells[2].RowSpan = RowSpanSize;
                    previousRow.Cells[2].Visible = false;

                    RowSpanSize += 1;
                }
                else
                {
                    RowSpanSize = 2;
                }

            }
        }
        protected void gvlist_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if ((e.Row.RowType == DataControlRowType.DataRow))
            {
                TableCell cell;
                // A row whose fourth cell is ZZZZ becomes a grey product total row. The trimmed
                // outer check can pass while the exact inner check fails, and padded text is then
                // left unchanged.
                if (e.Row.Cells[3].Text.Trim() == "ZZZZ")
                {
                    cell = e.Row.Cells[3];
                    if ((cell.Text == "ZZZZ"))
                    {
                        cell.Text = "ProductWise Total";
                        e.Row.BackColor = Color.Gray;
                        e.Row.ForeColor = Color.White;
                    }
                }

                // This is checked after the product case, so a row with ZZZZ in both cells ends up
                // black with both labels replaced.
                if (e.Row.Cells[2].Text.Trim() == "ZZZZ")
                {
                    cell = e.Row.Cells[2];
                    if ((cell.Text == "ZZZZ"))
                    {
                        cell.Text = "WarehouseWise Total";
                        e.Row.BackColor = Color.Black;
                        e.Row.ForeColor = Color.White;
                    }
                }


            }
        }
    }
}
