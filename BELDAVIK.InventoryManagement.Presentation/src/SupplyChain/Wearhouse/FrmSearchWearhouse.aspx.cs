/*
 * Code-behind for a warehouse search page. The first load fills the state drop-down from the
 * repository and hides the results area. Each search or page change reads the state, city, area
 * and pincode controls and rebinds the grid through SupplyChainRepository.SearchWareHouse. The
 * filters are not stored separately; they are re-read from the controls on every postback.
 */
using System;
using System.Web.UI;
using System.Data.SqlClient;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Wearhouse
{
    /// <summary>
    /// To Search Wearhouses
    /// </summary>
    public partial class FrmSearchWearhouse : System.Web.UI.Page
    {

        SupplyChainRepository scr = new SupplyChainRepository();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!(Page.IsPostBack))
            {
                PopulateStates();
                gvSearchList.Visible = false;
            }
        }

        private void PopulateStates()
        {
            ddlState.DataSource = scr.GetStates();
            ddlState.DataValueField = "StateID";
            ddlState.DataTextField = "StateName";
            ddlState.DataBind();
            // The placeholder is inserted after DataBind so it stays at index 0; its value is its
            // own text, so callers check SelectedIndex instead of converting the selected value.
            ddlState.Items.Insert(0, new System.Web.UI.WebControls.ListItem(" -- Select State -- "));
        }
        /// <summary>
        /// Btn Search Wearhouses Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void BtnSearch_Click(object sender, EventArgs e)
        {
            string warea = TxtWHArea.Text.Trim();
            // A value of 0 means no state was chosen and is passed on as such.
            int wstate = 0;
            if (ddlState.SelectedIndex != 0)
            {
                wstate = Convert.ToInt32(ddlState.SelectedValue);
            }
            string wcity = TxtCity.Text.Trim();
            string wpin = TxtPincode.Text.Trim();
            if (warea == "" && wstate == 0 && wcity == "" && wpin == "")
            {
                PopulateGrid(wstate, wcity, warea, wpin);
            }
            else
            {
                PopulateGrid(wstate, wcity, warea, wpin);
            }
            System.Threading.Thread.Sleep(1000);
        }

        /// <summary>
        /// To populate the grid
        /// </summary>
        /// <param name="wstate">State ID as int</param>
        /// <param name="wcity">City as string</param>
        /// <param name="warea">Area as string</param>
        /// <param name="wpin">Pincode as string</param>

        private void PopulateGrid(int wstate, string wcity, string warea, string wpin)
        {
            // Empty filters reach SearchWareHouse as 0 or as empty strings; the results container
            // becomes visible only once a search has bound the grid.
            gvList.DataSource = scr.SearchWareHouse(wstate, wcity, warea, wpin);
            gvList.DataBind();
            gvSearchList.Visible = true;
        }
        /// <summary>
        /// Btn Create Click
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Argument</param>
        protected void BtnCreate_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// PageIndexChanging for Grid to accomodate new incoming texts
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e"> GridViewPageEventArgs</param>
        protected void gvList_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
            // The grid is rebound from a fresh search, so the new index must be applied before
            // that search binds the data.
            gvList.PageIndex = e.NewPageIndex;
            string warea = TxtWHArea.Text.Trim();
            int wstate = 0;
            if (ddlState.SelectedIndex != 0)
            {
                wstate = Convert.ToInt32(ddlState.SelectedValue);
            }
            string wcity = TxtCity.Text.Trim();
            string wpin = TxtPincode.Text.Trim();
            if (wstate == 0 && wcity == "" && warea == "" && wpin == "")
            {
                PopulateGrid(wstate, wcity, warea, wpin);
            }
            else
            {
                PopulateGrid(wstate, wcity, warea, wpin);
                // After an area search, the other filters are cleared once the page is bound. For
                // example, with area North and city X, the next page uses both filters, but any
                // page change after that filters by area only.
                if (warea != "")
                {
                    TxtCity.Text = "";
                    TxtPincode.Text = "";
                    ddlState.SelectedIndex = 0;
                }
            }
        }
    }
}
