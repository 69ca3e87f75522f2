namespace BELDAVIK.InventoryManagement.Presentation.PersonManagement
{
    public partial class FrmVendor
    {
        protected global::System.Web.UI.WebControls.Label LblVendorType;
        protected global::System.Web.UI.WebControls.DropDownList CboType;
        protected global::System.Web.UI.WebControls.Label LblVendorCode;
        protected global::System.Web.UI.WebControls.TextBox TxtVendorCode;
        protected global::System.Web.UI.WebControls.Label LblVendorName;
        protected global::System.Web.UI.WebControls.TextBox VendorName;
        protected global::System.Web.UI.WebControls.Label LblBusType;
        protected global::System.Web.UI.WebControls.TextBox TxtBusType;
        protected global::System.Web.UI.WebControls.Label LblContact;
        protected global::System.Web.UI.WebControls.TextBox TxtContact;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor LinkContact;
        protected global::System.Web.UI.WebControls.Label LblAddrCategory;
        protected global::System.Web.UI.WebControls.DropDownList CboCategory;
        protected global::System.Web.UI.WebControls.Label LblAddress;
        protected global::System.Web.UI.WebControls.TextBox TxtAddress;
        protected global::System.Web.UI.WebControls.Label LblArea;
        protected global::System.Web.UI.WebControls.TextBox TxtArea;
        protected global::System.Web.UI.WebControls.Label LblCity;
        protected global::System.Web.UI.WebControls.DropDownList CboCity;
        protected global::System.Web.UI.WebControls.Label LblPincode;
        protected global::System.Web.UI.WebControls.TextBox TxtPincode;
        protected global::System.Web.UI.WebControls.Label LblState;
        protected global::System.Web.UI.WebControls.DropDownList CboState;
        protected global::System.Web.UI.WebControls.Label LblTelNo;
        protected global::System.Web.UI.WebControls.TextBox TxtTelNo;
        protected global::System.Web.UI.WebControls.Label LblEmail;
        protected global::System.Web.UI.WebControls.TextBox TxtEmail;
        protected global::System.Web.UI.WebControls.Label LblCellNo;
        protected global::System.Web.UI.WebControls.TextBox TxtCellNo;
        protected global::System.Web.UI.WebControls.Label LblFaxNo;
        protected global::System.Web.UI.WebControls.TextBox TxtFax;
        protected global::System.Web.UI.WebControls.Label LblPanNo;
        protected global::System.Web.UI.WebControls.TextBox TxtPanNo;
        protected global::System.Web.UI.WebControls.Label LblSrvTaxRgNo;
        protected global::System.Web.UI.WebControls.TextBox TxtSrvTaxRgNo;
        protected global::System.Web.UI.WebControls.Label LblVatTinNo;
        protected global::System.Web.UI.WebControls.TextBox TxtVatTinNo;
        protected global::System.Web.UI.WebControls.Label LblCstTinNo;
        protected global::System.Web.UI.WebControls.TextBox TxtCSTTINNO;
        protected global::System.Web.UI.WebControls.Label LblIECNo;
        protected global::System.Web.UI.WebControls.TextBox TxtIECNo;
        protected global::System.Web.UI.WebControls.Label LblRemark;
        protected global::System.Web.UI.WebControls.TextBox TxtRemark;
        protected global::System.Web.UI.WebControls.Label LblProposedBy;
        protected global::System.Web.UI.WebControls.TextBox TxtProposedBy;
        protected global::System.Web.UI.WebControls.Label LblProjectName;
        protected global::System.Web.UI.WebControls.TextBox TxtProjectName;
        protected global::System.Web.UI.WebControls.Label LblApprovedBy;
        protected global::System.Web.UI.WebControls.TextBox TxtApprovedBy;
        protected global::System.Web.UI.WebControls.Label LblCrDays;
        protected global::System.Web.UI.WebControls.DropDownList CboCrDays;
        protected global::System.Web.UI.WebControls.Button BtnSave;
        protected global::System.Web.UI.WebControls.Button BtnClear;
    }
}
