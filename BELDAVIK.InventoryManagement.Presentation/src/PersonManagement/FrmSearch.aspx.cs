using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace BELDAVIK.InventoryManagement.Presentation.PersonManagement
{
    public partial class FrmSearch : System.Web.UI.Page
    {
        #region PAGE_LOAD

        /// <summary>
        /// Runs before the click handler on every request, so Create is hidden again unless this
        /// postback came from Search.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            BtnCreate.Visible = false;
        } 
        #endregion

        #region SEARCH_BUTTON

        /// <summary>
        /// Lists the persons of the chosen type whose name, city, pincode and state contain what
        /// was typed; an empty box matches all.
        /// </summary>
        protected void BtnSearch_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["ApplicationServices"].ConnectionString);
            // The table is named by the chosen type (Client, Customer, Employee, Vendor).
            SqlCommand com = new SqlCommand("Select * from " + CboType.SelectedValue + "s where Name like @Name and City like @City and Pincode like @Pincode and State like @State", con);
            com.Parameters.AddWithValue("Name", "%" + TxtName.Text + "%");
            com.Parameters.AddWithValue("City", "%" + TxtCity.Text + "%");
            com.Parameters.AddWithValue("Pincode", "%" + TxtPincode.Text + "%");
            com.Parameters.AddWithValue("State", "%" + TxtState.Text + "%");
            DataTable dt = new DataTable();
            new SqlDataAdapter(com).Fill(dt);
            DgSearchResult.DataSource = dt;
            DgSearchResult.DataBind();
            // Create appears only after a search has run.
            BtnCreate.Visible = true;
        } 
        #endregion    

        #region CREATE_BUTTON

        /// <summary>
        /// Opens the form of the chosen type.
        /// </summary>
        protected void BtnCreate_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/PersonManagement/Frm" + CboType.SelectedValue + ".aspx");
        } 
        #endregion
    }
}
