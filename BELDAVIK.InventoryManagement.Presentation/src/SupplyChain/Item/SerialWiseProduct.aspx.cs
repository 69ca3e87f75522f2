/*
 * Lists products by serial number. The text "ALL" goes to scr.SearchProductSerialwise whenever the
 * search box is blank, on first load, search and paging alike, and the grid shows the first table
 * of the returned DataSet. Paging searches again with the box's current text. Selecting a row
 * stores its two data keys in session and opens Test2.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;

using System.Data;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item
{
    public partial class SerialWiseProduct : System.Web.UI.Page
    {
        SupplyChainRepository scr = new SupplyChainRepository();

        protected void Page_Load(object sender, EventArgs e)
        {

            if (!Page.IsPostBack)
            {
                DataSet ds = scr.SearchProductSerialwise("ALL");
                DataTable dt = ds.Tables[0];
                gvlist.DataSource = dt;
                gvlist.DataBind();
            }
        }

        protected void BtnSearch_Click(object sender, EventArgs e)
        {
            string Ser = TxtSerial.Text.Trim();
            if (Ser != "")
            {
                DataSet ds =  scr.SearchProductSerialwise(Ser);
                DataTable dt = ds.Tables[0];
                gvlist.DataSource = dt;
                
                gvlist.DataBind();
                // Column 3 is made visible only by a search; the first load does not set it.
                gvlist.Columns[3].Visible = true;
            }
            else
            {
                DataSet ds = scr.SearchProductSerialwise("ALL");
                DataTable dt = ds.Tables[0];
                gvlist.DataSource = dt;

                gvlist.DataBind();
                gvlist.Columns[3].Visible = true;
            }
            
        }

        protected void gvlist_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            string Ser = TxtSerial.Text;
                    gvlist.PageIndex = e.NewPageIndex;
                    DataSet ds = scr.SearchProductSerialwise(Ser.Trim() != "" ? Ser.Trim() : "ALL");
                    DataTable dt = ds.Tables[0];
                    gvlist.DataSource = dt;
                    gvlist.DataBind();
            
        }

        protected void gvlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = gvlist.SelectedIndex;
             // DataKeys hold two values per row: index 0 becomes ProductID and index 1 becomes
             // WareHouseID, so the grid's key names must keep that order.
             string ProductID = gvlist.DataKeys[index].Values[0].ToString();
            string WarehouseID = gvlist.DataKeys[index].Values[1].ToString();
            Session["ProductID"] = ProductID;
            Session["WareHouseID"] = WarehouseID;
            Response.Redirect("~/SupplyChain/Item/Test2.aspx");
        }
    }
}
