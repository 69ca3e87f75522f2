namespace BELDAVIK.InventoryManagement.Presentation.PersonManagement
{
    public partial class FrmCustomer
    {
        protected global::System.Web.UI.WebControls.Label LblCustCode;

        protected global::System.Web.UI.WebControls.TextBox TxtCustCode;

        protected global::System.Web.UI.WebControls.Label LblCustName;

        protected global::System.Web.UI.WebControls.TextBox TxtCustName;

        protected global::System.Web.UI.WebControls.Label LblSONo;

        protected global::System.Web.UI.WebControls.TextBox TxtSONo;

        protected global::System.Web.UI.WebControls.Label LblClientName;

        protected global::System.Web.UI.WebControls.TextBox TxtClientName;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor SearchClient;

        protected global::System.Web.UI.WebControls.Label LblProject;

        protected global::System.Web.UI.WebControls.TextBox TxtProject;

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

        protected global::System.Web.UI.WebControls.Label LblMobileNo;

        protected global::System.Web.UI.WebControls.TextBox TxtMobileNo;

        protected global::System.Web.UI.WebControls.Label LblTelephoneNo;

        protected global::System.Web.UI.WebControls.TextBox TxtTelephoneNo;

        protected global::System.Web.UI.WebControls.Label LblFaxNo;

        protected global::System.Web.UI.WebControls.TextBox TxtFaxNo;

        protected global::System.Web.UI.WebControls.Button BtnSave;

        protected global::System.Web.UI.WebControls.Button BtnClear;
    }
}
