namespace BELDAVIK.InventoryManagement.Presentation.PersonManagement
{
    public partial class FrmEmployee
    {
        protected global::System.Web.UI.WebControls.Image EmpPic;

        protected global::System.Web.UI.WebControls.Label LblChoosePic;

        protected global::System.Web.UI.WebControls.FileUpload TxtUploadFile;

        protected global::System.Web.UI.WebControls.Button BtnAddImage;

        protected global::System.Web.UI.WebControls.Label LblEmpCode;

        protected global::System.Web.UI.WebControls.TextBox TxtEmpCode;

        protected global::System.Web.UI.WebControls.Label LblEmpName;

        protected global::System.Web.UI.WebControls.TextBox TxtEmpName;

        protected global::System.Web.UI.WebControls.Label LblBU;

        protected global::System.Web.UI.WebControls.TextBox TxtBU;

        protected global::System.Web.UI.WebControls.Label LblDept;

        protected global::System.Web.UI.WebControls.TextBox TxtDept;

        protected global::System.Web.UI.WebControls.Label LblRptMgr;

        protected global::System.Web.UI.WebControls.TextBox TxtRptMgr;

        protected global::System.Web.UI.WebControls.Label LblEmailId;

        protected global::System.Web.UI.WebControls.TextBox TxtEmailID;

        protected global::System.Web.UI.WebControls.Label LblTelNo;

        protected global::System.Web.UI.WebControls.TextBox TxtTelNo;

        protected global::System.Web.UI.WebControls.Label LblCellNo;

        protected global::System.Web.UI.WebControls.TextBox TxtCellNo;

        protected global::System.Web.UI.WebControls.Label LblSite;

        protected global::System.Web.UI.WebControls.DropDownList CboSite;

        protected global::System.Web.UI.WebControls.Label LblSiteAddr;

        protected global::System.Web.UI.WebControls.TextBox TxtSiteAddr;

        protected global::System.Web.UI.WebControls.Label LblArea;

        protected global::System.Web.UI.WebControls.Label LblCity;

        protected global::System.Web.UI.WebControls.TextBox TxtArea;

        protected global::System.Web.UI.WebControls.DropDownList CboCity;

        protected global::System.Web.UI.WebControls.Label LblPincode;

        protected global::System.Web.UI.WebControls.Label LblState;

        protected global::System.Web.UI.WebControls.TextBox TxtPincode;

        protected global::System.Web.UI.WebControls.DropDownList CboState;

        protected global::System.Web.UI.WebControls.Button BtnSave;

        protected global::System.Web.UI.WebControls.Button BtnCancel;

        protected global::System.Web.UI.WebControls.Button BtnBack;
    }
}
