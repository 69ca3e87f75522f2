namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class FrmPartRequest
    {
        protected global::System.Web.UI.WebControls.Label LblReqFor;
        protected global::System.Web.UI.WebControls.DropDownList ddlReqFor;
        protected global::System.Web.UI.WebControls.Label LblSRNo;
        protected global::System.Web.UI.WebControls.TextBox txtDSMID;
        protected global::System.Web.UI.WebControls.Label lblMessage;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.TextBox txtClientCaseID;
        protected global::System.Web.UI.WebControls.Label Label6;
        protected global::System.Web.UI.WebControls.TextBox txtClient;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.TextBox txtPrjGrp;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.TextBox txtCustomer;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.TextBox txtCat;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.TextBox txtSubCat;
        protected global::System.Web.UI.WebControls.Label LblPart;
        protected global::System.Web.UI.WebControls.TextBox txtMake;
        protected global::System.Web.UI.WebControls.Label LblPartQty;
        protected global::System.Web.UI.WebControls.TextBox txtModel;
        protected global::System.Web.UI.WebControls.Label LblSiteContact;
        protected global::System.Web.UI.WebControls.TextBox txtSiteIncharge;
        protected global::System.Web.UI.WebControls.Label LblCntMobNo;
        protected global::System.Web.UI.WebControls.TextBox txtSiteContactNo;
        protected global::System.Web.UI.WebControls.Label LblSiteAddr;
        protected global::System.Web.UI.WebControls.TextBox TxtSiteAddr;
        protected global::System.Web.UI.WebControls.Label LblState;
        protected global::System.Web.UI.WebControls.TextBox txtState;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.WebControls.DropDownList ddlState;
        protected global::System.Web.UI.WebControls.DropDownList ddlProductCategory;
        protected global::System.Web.UI.WebControls.Label Label7;
        protected global::System.Web.UI.WebControls.DropDownList ddlProductMake;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        protected global::System.Web.UI.WebControls.Label Label9;
        protected global::System.Web.UI.WebControls.DropDownList ddlProductModel;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;
        protected global::System.Web.UI.WebControls.Label Label10;
        protected global::System.Web.UI.WebControls.DropDownList ddlDispatchLoca;
        protected global::System.Web.UI.WebControls.Label Label8;
        protected global::System.Web.UI.WebControls.TextBox txtDispatchAddress;
        protected global::System.Web.UI.WebControls.Button BtnSubmit;
        protected global::System.Web.UI.WebControls.Panel pnlStock;
        protected global::System.Web.UI.WebControls.GridView gvlist;
    }
}
