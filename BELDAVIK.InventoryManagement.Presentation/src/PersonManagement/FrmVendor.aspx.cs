/*
 * Records a new supplier from a web form. Every request first gets headers that stop browsers and
 * proxies from caching the page. The save handler opens a connection named by the
 * ApplicationServices connection string and inserts one Vendors row built from the page's text
 * boxes and drop-down lists. The clear handler only resets the text boxes. The handlers share no
 * state except the page's controls.
 */
namespace BELDAVIK.InventoryManagement.Presentation.PersonManagement
{
    using System;
    using System.Configuration;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class FrmVendor : Page
    {
       /// <summary>
       /// This runs on every request, postbacks included, so the responses to Save and Clear also
       /// carry these no-cache headers.
       /// </summary>
       protected void Page_Load(object sender, EventArgs e)
        {
            // Each response is built fresh so a browser's back button never shows stale supplier
            // data after a save or clear.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            // An expiry an hour in the past makes any cache treat the page as already stale.
            Response.Cache.SetExpires(DateTime.UtcNow.AddHours(-1.0));
            // NoStore asks caches not to keep any copy at all, which goes further than only
            // marking the page stale.
            Response.Cache.SetNoStore();
        }

        protected void BtnSave_Click(object sender, EventArgs e)
       {
            // Keeps the form's fields as a new row of Vendors.
            SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["ApplicationServices"].ConnectionString);
            con.Open();
            // Each @ placeholder is bound by name to a parameter added below, so the order of the
            // calls need not follow the column order. Every placeholder still needs its parameter.
            SqlCommand com = new SqlCommand("Insert into Vendors (VendorType, VendorCode, Name, BusType, Contact, AddrCategory, Address, Area, City, Pincode, State, TelNo, Email, CellNo, Fax, PanNo, SrvTaxRgNo, VatTinNo, CSTTINNO, IECNo, Remark, ProposedBy, ProjectName, ApprovedBy, CrDays) values (@VendorType, @VendorCode, @Name, @BusType, @Contact, @AddrCategory, @Address, @Area, @City, @Pincode, @State, @TelNo, @Email, @CellNo, @Fax, @PanNo, @SrvTaxRgNo, @VatTinNo, @CSTTINNO, @IECNo, @Remark, @ProposedBy, @ProjectName, @ApprovedBy, @CrDays)", con);
            // AddWithValue takes each parameter's type from its value, so all 25 values are sent
            // as strings. An empty text box stores an empty string, not NULL.
            com.Parameters.AddWithValue("VendorType", CboType.SelectedValue);
            com.Parameters.AddWithValue("VendorCode", TxtVendorCode.Text);
            com.Parameters.AddWithValue("Name", VendorName.Text);
            com.Parameters.AddWithValue("BusType", TxtBusType.Text);
            com.Parameters.AddWithValue("Contact", TxtContact.Text);
            com.Parameters.AddWithValue("AddrCategory", CboCategory.SelectedValue);
            com.Parameters.AddWithValue("Address", TxtAddress.Text);
            com.Parameters.AddWithValue("Area", TxtArea.Text);
            com.Parameters.AddWithValue("City", CboCity.SelectedValue);
            com.Parameters.AddWithValue("Pincode", TxtPincode.Text);
            com.Parameters.AddWithValue("State", CboState.SelectedValue);
            com.Parameters.AddWithValue("TelNo", TxtTelNo.Text);
            com.Parameters.AddWithValue("Email", TxtEmail.Text);
            com.Parameters.AddWithValue("CellNo", TxtCellNo.Text);
            com.Parameters.AddWithValue("Fax", TxtFax.Text);
            com.Parameters.AddWithValue("PanNo", TxtPanNo.Text);
            com.Parameters.AddWithValue("SrvTaxRgNo", TxtSrvTaxRgNo.Text);
            com.Parameters.AddWithValue("VatTinNo", TxtVatTinNo.Text);
            com.Parameters.AddWithValue("CSTTINNO", TxtCSTTINNO.Text);
            com.Parameters.AddWithValue("IECNo", TxtIECNo.Text);
            com.Parameters.AddWithValue("Remark", TxtRemark.Text);
            com.Parameters.AddWithValue("ProposedBy", TxtProposedBy.Text);
            com.Parameters.AddWithValue("ProjectName", TxtProjectName.Text);
            com.Parameters.AddWithValue("ApprovedBy", TxtApprovedBy.Text);
            com.Parameters.AddWithValue("CrDays", CboCrDays.SelectedValue);
            // The affected-row count that this returns is not checked. The fields keep their
            // values after saving, so emptying them is left to Clear.
            com.ExecuteNonQuery();
            con.Close();
        }

        /// <summary>
        /// This handler writes nothing to the database. If Save is pressed next, the drop-down
        /// choices made earlier are saved again.
        /// </summary>
        protected void BtnClear_Click(object sender, EventArgs e)
        {
            // Clears the text fields only; the drop-down lists keep their selected values.
            TxtVendorCode.Text = "";
            VendorName.Text = "";
            TxtBusType.Text = "";
            TxtContact.Text = "";
            TxtAddress.Text = "";
            TxtArea.Text = "";
            TxtPincode.Text = "";
            TxtTelNo.Text = "";
            TxtEmail.Text = "";
            TxtCellNo.Text = "";
            TxtFax.Text = "";
            TxtPanNo.Text = "";
            TxtSrvTaxRgNo.Text = "";
            TxtVatTinNo.Text = "";
            TxtCSTTINNO.Text = "";
            TxtIECNo.Text = "";
            TxtRemark.Text = "";
            TxtProposedBy.Text = "";
            TxtProjectName.Text = "";
            TxtApprovedBy.Text = "";
        }
    }
}
