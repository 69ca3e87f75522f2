/*
 * Serves the warehouse creation page. On first load it fills the state list. On submit it copies
 * the form fields into a new WareHouse, saves it through SupplyChainRepository, clears the inputs
 * and sends the browser to the warehouse search page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Wearhouse
{
    public partial class FrmWearhouse : System.Web.UI.Page
    {
        private SupplyChainRepository scr = new SupplyChainRepository();
        protected void Page_Load(object sender, EventArgs e)
        {
            // These three calls tell browsers and proxies not to cache or store the form, so going
            // back requests it again instead of showing a stale copy.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.UtcNow.AddHours(-1));
            Response.Cache.SetNoStore();
            if (!Page.IsPostBack)
            {
                PopulateStates();
                PopulateGrid();
            }
        }

        private void PopulateStates()
        {
            ddlState.DataSource = scr.GetStates();
            ddlState.DataValueField = "StateID";
            ddlState.DataTextField = "StateName";
            ddlState.DataBind();
            // The placeholder is inserted after DataBind so the binding does not remove it. Its
            // value equals its text, which is not a number.
            ddlState.Items.Insert(0, new ListItem(" -- Select State -- "));

        }

        private void PopulateGrid()
        {
        }

        protected void BtnCreate_Click(object sender, EventArgs e)
        {

            WareHouse wh = new WareHouse();
            // Builds the name from the selected state's display text, the city and the area. For
            // example, state S1, city " C1 " and area A1 give S1/C1/A1.
            wh.WareHouseName = ddlState.SelectedItem + "/" + txtCity.Text.Trim() + "/" + txtArea.Text.Trim();
            wh.InchargeName = txtInchargeName.Text.Trim();
            wh.InchargeContact = txtInchargeContact.Text.Trim();
            wh.SCMCoordinatorName = txtCoordinatorName.Text.Trim();
            wh.SCMCoordinatorContact = txtCoordinatorContact.Text.Trim();
            wh.Address = TxtAddress.Text.Trim();
            wh.City = txtCity.Text.Trim();
            wh.Pincode = TxtPincode.Text.Trim();
            wh.Area = txtArea.Text.Trim();
            // Convert.ToInt32 throws FormatException on the placeholder's text value, so this line
            // needs a real state to be selected.
            wh.State = Convert.ToInt32(ddlState.SelectedValue);
            wh.Region = ddlRegion.SelectedValue;
            wh.Remarks = TxtRemark.Text.Trim();
            // Convert.ToInt32 turns a missing (null) UserID session value into 0.
            wh.CreatedBy = Convert.ToInt32(Session["UserID"]);
            wh.CreatedOn = DateTime.Now;
            wh.IsActive = true;

            scr.AddWareHouse(wh);

            txtInchargeName.Text = "";
            txtInchargeContact.Text = "";
            txtCoordinatorName.Text = "";
            txtCoordinatorContact.Text = "";
            TxtAddress.Text = "";
            txtCity.Text = "";
            TxtPincode.Text = "";
            txtArea.Text = "";

            TxtRemark.Text = "";
            ddlRegion.SelectedIndex = 0;

            ddlState.SelectedIndex = 0;
            TxtAddress.Text = "";

            // Redirect with one argument ends the current response, so nothing after it runs.
            Response.Redirect("~/SupplyChain/Wearhouse/FrmSearchWearhouse.aspx");
        }

        protected void gvList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            PopulateGrid();
        }

    }
}
