using System;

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

        protected void BtnSearch_Click(object sender, EventArgs e)
        {
            // Create appears only after a search has run.
            BtnCreate.Visible = true;
        } 
        #endregion    
    }
}
