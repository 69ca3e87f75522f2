using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Web;

namespace BELDAVIK.InventoryManagement.Presentation.PersonManagement
{
    public partial class FrmCustomer : System.Web.UI.Page
    {
        #region PAGE_LOAD

        /// <summary>
        /// Sends the same no-cache headers as the login page, so pressing Back after logout fetches
        /// the page again instead of showing a stored copy.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ///To disable the Cache once the user clicks the Back Button from Home page after logging out from the Application ...
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.UtcNow.AddHours(-1));
            Response.Cache.SetNoStore();
            ///To disable the Cache once the user clicks the Back Button from Home page after logging out from the Application ...
        } 
        #endregion

        #region SAVE_CUSTOMER_BUTTON_CLICK

        /// <summary>
        /// Keeps the form's fields as a new row of Customers.
        /// </summary>
        protected void BtnSave_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["ApplicationServices"].ConnectionString);
            con.Open();
            SqlCommand com = new SqlCommand("Insert into Customers (CustCode, Name, SONo, ClientName, Project, AddrCategory, Addr, Area, City, Pincode, State, EmailID, MobileNo, TelephoneNo, FaxNo) values (@CustCode, @Name, @SONo, @ClientName, @Project, @AddrCategory, @Addr, @Area, @City, @Pincode, @State, @EmailID, @MobileNo, @TelephoneNo, @FaxNo)", con);
            com.Parameters.AddWithValue("CustCode", TxtCustCode.Text);
            com.Parameters.AddWithValue("Name", TxtCustName.Text);
            com.Parameters.AddWithValue("SONo", TxtSONo.Text);
            com.Parameters.AddWithValue("ClientName", TxtClientName.Text);
            com.Parameters.AddWithValue("Project", TxtProject.Text);
            com.Parameters.AddWithValue("AddrCategory", CboAddrCategory.SelectedValue);
            com.Parameters.AddWithValue("Addr", TxtAddr.Text);
            com.Parameters.AddWithValue("Area", TxtArea.Text);
            com.Parameters.AddWithValue("City", CboCity.SelectedValue);
            com.Parameters.AddWithValue("Pincode", TxtPincode.Text);
            com.Parameters.AddWithValue("State", CboState.SelectedValue);
            com.Parameters.AddWithValue("EmailID", TxtEmailID.Text);
            com.Parameters.AddWithValue("MobileNo", TxtMobileNo.Text);
            com.Parameters.AddWithValue("TelephoneNo", TxtTelephoneNo.Text);
            com.Parameters.AddWithValue("FaxNo", TxtFaxNo.Text);
            com.ExecuteNonQuery();
            con.Close();
        } 
        #endregion

        #region CLEAR_BUTTON_CLICK

        protected void BtnClear_Click(object sender, EventArgs e)
        {
            // Clears the text fields only; the drop-down lists keep their selected values.
            TxtCustCode.Text = "";
            TxtCustName.Text = "";
            TxtSONo.Text = "";
            TxtClientName.Text = "";
            TxtProject.Text = "";
            TxtAddr.Text = "";
            TxtArea.Text = "";
            TxtPincode.Text = "";
            TxtEmailID.Text = "";
            TxtMobileNo.Text = "";
            TxtTelephoneNo.Text = "";
            TxtFaxNo.Text = "";
        } 
        #endregion
    }
}
