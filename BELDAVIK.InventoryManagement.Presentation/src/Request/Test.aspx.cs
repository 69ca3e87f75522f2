/*
 * Moves stock rows of a chosen warehouse between two grids. Choosing a state fills its warehouse
 * list. Choosing a warehouse from the first list loads its stock into gvlist and an empty table
 * with the same columns into gvTranferRows, and saves both tables in ViewState. Move down and Move
 * up shift checked rows between those two tables, and paging rebinds from them, so a warehouse
 * must be chosen before any of these handlers can find the tables. The second state list fills the
 * second warehouse list the same way.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;

namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class Test : System.Web.UI.Page
    {
        SupplyChainRepository scr = new SupplyChainRepository();
        DataTable dtFirst;
        DataTable dtSecond;
        string strconn = ConfigurationManager.ConnectionStrings["DBConnStr"].ConnectionString;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The state lists are bound on the first request only; on postbacks the lists and
                // their selections are the ones the page restores.
                PopulateStates();
                PopulateStates2();

                string id = ddlWarehouse.SelectedValue;
                DataSet ds = scr.GetWarehouseStock(id);
                DataTable Result = ds.Tables[0];
            }


        }

        private void PopulateStates()
        {
            ddlState1.DataSource = scr.GetStates();
            ddlState1.DataValueField = "StateID";
            ddlState1.DataTextField = "StateName";
            ddlState1.DataBind();
            ddlState1.Items.Insert(0, new ListItem("Select State", "0"));
        }

        private void PopulateStates2()
        {
            ddlState2.DataSource = scr.GetStates();
            ddlState2.DataValueField = "StateID";
            ddlState2.DataTextField = "StateName";
            ddlState2.DataBind();
            ddlState2.Items.Insert(0, new ListItem("Select State", "0"));
        }
        protected void ddlState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The "Select State" item's value is 0, so choosing it loads no warehouses.
            long ID = int.Parse(ddlState1.SelectedItem.Value);
            if (ID > 0)
            {
                DataTable dt = scr.GetWarehouseTableByState(ID);
                ddlWarehouse.DataSource = dt;
                ddlWarehouse.DataValueField = "WareHouseID";
                ddlWarehouse.DataTextField = "WareHouseName";
                ddlWarehouse.DataBind();
                // Inserted after binding, the prompt becomes the selected first item; since it is
                // built from text alone, its value is that same text.
                ddlWarehouse.Items.Insert(0, new ListItem("Select Warehouse"));
            }
        }



        /// <summary>
        /// Fills ddlWarehouse2 as ddlState_SelectedIndexChanged fills ddlWarehouse, replacing its
        /// items each time; choosing the 0 prompt leaves the list as it was.
        /// </summary>
        protected void ddlState2_SelectedIndexChanged(object sender, EventArgs e)
        {
            long ID = int.Parse(ddlState2.SelectedItem.Value);
            if (ID > 0)
            {
                DataTable dt = scr.GetWarehouseTableByState(ID);
                ddlWarehouse2.DataSource = dt;
                ddlWarehouse2.DataValueField = "WareHouseID";
                ddlWarehouse2.DataTextField = "WareHouseName";
                ddlWarehouse2.DataBind();
                ddlWarehouse2.Items.Insert(0, new ListItem("Select Warehouse"));
            }
        }

        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            string id = ddlWarehouse.SelectedValue;
            DataSet ds = scr.GetWarehouseStock(id);
            DataTable Result = ds.Tables[0];
            gvlist.DataSource = Result;
            gvlist.DataBind();
            // Rebinding to the DataSet shows its first table, so the grid holds the same rows
            // either way.
            if (ds.Tables[0].Rows.Count > 0)
            {

                gvlist.DataSource = ds;
                gvlist.DataBind();
            }
           
            Result = ds.Tables[0];
            // Clone copies the columns without any rows, giving an empty transfer table whose
            // layout Move down fills; choosing a warehouse again starts this list afresh.
            dtSecond = Result.Clone();
            gvTranferRows.DataSource = dtSecond;
            gvTranferRows.DataBind();

            // Page fields are rebuilt on each request, so the tables are kept in ViewState, where
            // the paging and move handlers read them back.
            ViewState["dtFirst"] = Result;
            ViewState["dtSecond"] = dtSecond;
          
        }

        protected void gvdetails_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // Paging binds the rows kept in ViewState, so rows already moved out stay out.
            gvlist.PageIndex = e.NewPageIndex;
            gvlist.DataSource = (DataTable)ViewState["dtFirst"];
            gvlist.DataBind();
        }

        /// <summary>
        /// Binds the transfer rows kept in ViewState, so rows moved in earlier stay listed across
        /// pages.
        /// </summary>
        protected void gvTranferRows_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvTranferRows.PageIndex = e.NewPageIndex;
            DataTable dt1 = (DataTable)ViewState["dtSecond"];
            gvTranferRows.DataSource = dt1;
            gvTranferRows.DataBind();

        }
       
        protected void btnMoveDown_Click(object sender, EventArgs e)
        {
        
            dtFirst = (DataTable)ViewState["dtFirst"];
            dtSecond = (DataTable)ViewState["dtSecond"];
            int deleteRowCounter = 0;
            // RowIndex is the row's position on the page shown, where DataKeys holds that page's
            // keys; the page's first row is row PageIndex * PageSize of the table.
            int firstRow = gvlist.PageIndex * gvlist.PageSize;
            foreach (GridViewRow gvr in gvlist.Rows)
            {
                if (((CheckBox)gvr.FindControl("chk")).Checked) //checking for CheckBox true
                {
                    // The row's key fills column 0 and the rendered text of cells 1 to 7 fills
                    // columns 1 to 7 in order, so the grid's columns must follow the table's
                    // column order.
                    dtSecond.Rows.Add(gvlist.DataKeys[gvr.RowIndex].Value, gvr.Cells[1].Text, gvr.Cells[2].Text, gvr.Cells[3].Text, gvr.Cells[4].Text, gvr.Cells[5].Text, gvr.Cells[6].Text, gvr.Cells[7].Text);
                    // Example: on page 1 with PageSize 10, checking rows 2 and 5 removes table row
                    // 12, then 10 + 5 - 1 = 14, which was row 15 before the first removal.
                    dtFirst.Rows.RemoveAt(firstRow + gvr.RowIndex - deleteRowCounter);
                    deleteRowCounter++;

                    //adding checked rows to DataTable and avoiding ArgumentOutOfRangeException 
                    //by subtracting the deleteRowCounter from rowIndex as rows are deleted    
                }
            }
            // Unlike Move up, this rebinds and saves even when nothing is checked, which leaves
            // both tables as they were.
            gvTranferRows.DataSource = dtSecond;
            gvTranferRows.DataBind();
            gvlist.DataSource = dtFirst;
            gvlist.DataBind();
            ViewState["dtFirst"] = dtFirst;
            ViewState["dtSecond"] = dtSecond;
            
        }

        protected void btnMoveUp_Click(object sender, EventArgs e)
        {

            dtFirst = (DataTable)ViewState["dtFirst"];
            dtSecond = (DataTable)ViewState["dtSecond"];
            int deleteRowCounter = 0;
            int firstRow = gvTranferRows.PageIndex * gvTranferRows.PageSize;
            foreach (GridViewRow gvr in gvTranferRows.Rows)
            {
                if (((CheckBox)gvr.FindControl("chk")).Checked) //checking for CheckBox true
                {
                    // Copies the whole row of the transfer table back, as Move down copies it there.
                    dtFirst.ImportRow(dtSecond.Rows[firstRow + gvr.RowIndex - deleteRowCounter]);
                    // ImportRow appends the copy at the end of dtFirst, so a row moved back
                    // appears after the remaining stock rows, not where it first was.
                    dtSecond.Rows.RemoveAt(firstRow + gvr.RowIndex - deleteRowCounter);
                    deleteRowCounter++;
                   
                    //adding checked rows to DataTable and avoiding ArgumentOutOfRangeException 
                    //by subtracting the deleteRowCounter from rowIndex as rows are deleted    
                }

                
            }

            // With no box checked, only the prompt is shown, and the tables and grids stay
            // unchanged.
            if (deleteRowCounter == 0)
                lblMsg.Text = "Please select any row to move up";
                else
                {
                    lblMsg.Text = string.Empty;
                    gvTranferRows.DataSource = dtSecond;
                    gvTranferRows.DataBind();
                    gvlist.DataSource = dtFirst;
                    gvlist.DataBind();
                    ViewState["dtFirst"] = dtFirst;
                    ViewState["dtSecond"] = dtSecond;
                }


        }
    }


}
