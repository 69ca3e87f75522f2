/*
 * Lets a user upload an employee picture into the site's Images folder, preview it, clear the
 * form, and insert the form's values as one Employees row. The upload handler writes the picture's
 * app-relative URL into EmpPic.ImageUrl, and the save handler reads that same property as the
 * Picture column. A picture therefore has to be added before saving for its path to be stored;
 * otherwise whatever EmpPic.ImageUrl holds at that moment is saved, which is empty after Cancel.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web;

namespace BELDAVIK.InventoryManagement.Presentation.PersonManagement
{
    public partial class FrmEmployee : System.Web.UI.Page
    {
        #region PAGE_LOAD

        protected void Page_Load(object sender, EventArgs e)
        {
            ///To disable the Cache once the user clicks the Back Button from Home page after logging out from the Application ...
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.UtcNow.AddHours(-1));
            Response.Cache.SetNoStore();
            ///To disable the Cache once the user clicks the Back Button from Home page after logging out from the Application ...

        } 
        #endregion

        #region BUTTON_CLICK

        protected void BtnAddImage_Click(object sender, EventArgs e)
        {
            string path = Server.MapPath("~/Images/");

            if (TxtUploadFile.HasFile)
            {
                // Path.GetFileName keeps only the last path segment of the name sent by the
                // browser, so a value such as "C:\pics\me.png" becomes "me.png".
                string fileName = Path.GetFileName(TxtUploadFile.FileName);

                // Returns without any message when the name is empty or its extension is not in
                // the allowed list, and EmpPic keeps whatever picture it showed before.
                if (string.IsNullOrEmpty(fileName) || !IsImageExtension(Path.GetExtension(fileName)))
                {
                    return;
                }

                // Both paths are made absolute, so the prefix test below compares fully resolved
                // forms; for "a.png" the target is baseDir followed by "a.png", which passes.
                string baseDir = Path.GetFullPath(path);
                string target = Path.GetFullPath(Path.Combine(baseDir, fileName));

                if (!target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                TxtUploadFile.SaveAs(target);

                // The URL is app-relative and path-encoded, so "my pic.png" becomes
                // "~/Images/my%20pic.png"; BtnSave_Click stores this exact string.
                EmpPic.ImageUrl = "~/Images/" + HttpUtility.UrlPathEncode(fileName);
            }
        } 

        private static bool IsImageExtension(string extension)
        {
            string[] allowed = { ".jpg", ".jpeg", ".png", ".gif", ".bmp" };
            // A null extension becomes empty and is rejected, and lower-casing makes the check
            // case-insensitive, so ".PNG" is accepted.
            return allowed.Contains((extension ?? string.Empty).ToLowerInvariant());
        }
        #endregion

        #region CANCEL_BUTTON_CLICK

        protected void BtnCancel_Click(object sender, EventArgs e)
        {
            // Clearing ImageUrl means a save made after Cancel stores an empty Picture value. The
            // drop-down lists keep their selections.
            EmpPic.ImageUrl = ""; 
            TxtEmpCode.Text = "";
            TxtEmpName.Text = "";
            TxtBU.Text = "";
            TxtDept.Text = "";
            TxtRptMgr.Text = "";
            TxtEmailID.Text = "";
            TxtTelNo.Text = "";
            TxtCellNo.Text = "";
            TxtSiteAddr.Text = "";
            TxtArea.Text = "";
            TxtPincode.Text = "";
        } 
        #endregion
        
        #region SAVE_EMPLOYEE_BUTTON_CLICK

        /// <summary>
        /// Keeps the form's fields, with the path of the picture shown in EmpPic, as a new row of
        /// Employees.
        /// </summary>
        protected void BtnSave_Click(object sender, EventArgs e)
        {
            // Each save opens its own connection and passes every value as a parameter; CboSite,
            // CboCity and CboState contribute their SelectedValue.
            SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["ApplicationServices"].ConnectionString);
            con.Open();
            SqlCommand com = new SqlCommand("Insert into Employees (EmpCode, Name, Picture, BU, Dept, RptMgr, EmailID, TelNo, CellNo, Site, SiteAddr, Area, City, Pincode, State) values (@EmpCode, @Name, @Picture, @BU, @Dept, @RptMgr, @EmailID, @TelNo, @CellNo, @Site, @SiteAddr, @Area, @City, @Pincode, @State)", con);
            com.Parameters.AddWithValue("EmpCode", TxtEmpCode.Text);
            com.Parameters.AddWithValue("Name", TxtEmpName.Text);
            com.Parameters.AddWithValue("Picture", EmpPic.ImageUrl);
            com.Parameters.AddWithValue("BU", TxtBU.Text);
            com.Parameters.AddWithValue("Dept", TxtDept.Text);
            com.Parameters.AddWithValue("RptMgr", TxtRptMgr.Text);
            com.Parameters.AddWithValue("EmailID", TxtEmailID.Text);
            com.Parameters.AddWithValue("TelNo", TxtTelNo.Text);
            com.Parameters.AddWithValue("CellNo", TxtCellNo.Text);
            com.Parameters.AddWithValue("Site", CboSite.SelectedValue);
            com.Parameters.AddWithValue("SiteAddr", TxtSiteAddr.Text);
            com.Parameters.AddWithValue("Area", TxtArea.Text);
            com.Parameters.AddWithValue("City", CboCity.SelectedValue);
            com.Parameters.AddWithValue("Pincode", TxtPincode.Text);
            com.Parameters.AddWithValue("State", CboState.SelectedValue);
            com.ExecuteNonQuery();
            con.Close();
        } 
        #endregion
    }
}
