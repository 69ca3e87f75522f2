namespace BELDAVIK.InventoryManagement.Presentation.PersonManagement
{
    public partial class FrmClient
    {
        protected global::System.Web.UI.WebControls.Label LblClientCode;

        protected global::System.Web.UI.WebControls.TextBox TxtClientCode;

        protected global::System.Web.UI.WebControls.Label LblClientName;

        protected global::System.Web.UI.WebControls.TextBox TxtClientName;

        protected global::System.Web.UI.WebControls.Label LblAddrCategory;

        protected global::System.Web.UI.WebControls.DropDownList CboAddrCategory;

        protected global::System.Web.UI.WebControls.Label LblAddr;

        protected global::System.Web.UI.WebControls.TextBox TxtAddr;

        protected global::System.Web.UI.WebControls.Label LblArea;

        protected global::System.Web.UI.WebControls.TextBox TxtArea;

        protected global::System.Web.UI.WebControls.Label LblCity;

        protected global::System.Web.UI.WebControls.DropDownList CboCity;

        protected global::System.Web.UI.WebControls.Label LblPincode;

        protected global::System.Web.UI.WebControls.TextBox TxtPincode;

        protected global::System.Web.UI.WebControls.Label LblState;

        protected global::System.Web.UI.WebControls.DropDownList CboState;

        protected global::System.Web.UI.WebControls.Label LblEmailID;

        protected global::System.Web.UI.WebControls.TextBox TxtEmailID;

        protected global::System.Web.UI.WebControls.Label LblTelNo;

        protected global::System.Web.UI.WebControls.TextBox TxtTelNo;

        protected global::System.Web.UI.WebControls.Label LblCellNo;

        protected global::System.Web.UI.WebControls.TextBox TxtCellNo;

        protected global::System.Web.UI.WebControls.Label LblContact;

        protected global::System.Web.UI.WebControls.Button BtnSave;

        protected global::System.Web.UI.WebControls.Button BtnClear;
    }
}
