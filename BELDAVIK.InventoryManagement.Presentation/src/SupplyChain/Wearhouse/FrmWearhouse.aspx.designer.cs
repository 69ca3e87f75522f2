namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Wearhouse
{
    public partial class FrmWearhouse
    {
        protected global::System.Web.UI.WebControls.Label LblWHAddress;
        protected global::System.Web.UI.WebControls.TextBox TxtAddress;
        protected global::System.Web.UI.WebControls.Label LblPrimaryContact;
        protected global::System.Web.UI.WebControls.TextBox txtInchargeName;
        protected global::System.Web.UI.WebControls.Label LblAM;
        protected global::System.Web.UI.WebControls.TextBox txtCoordinatorName;
        protected global::System.Web.UI.WebControls.Label LblPincode;
        protected global::System.Web.UI.WebControls.TextBox TxtPincode;
        protected global::System.Web.UI.WebControls.Label LblSecondaryContact;
        protected global::System.Web.UI.WebControls.TextBox txtInchargeContact;
        protected global::System.Web.UI.WebControls.Label LblRM;
        protected global::System.Web.UI.WebControls.TextBox txtCoordinatorContact;
        protected global::System.Web.UI.WebControls.Label LblDistrict;
        protected global::System.Web.UI.WebControls.TextBox txtArea;
        protected global::System.Web.UI.WebControls.Label LblRemark;
        protected global::System.Web.UI.WebControls.TextBox TxtRemark;
        protected global::System.Web.UI.WebControls.Label LblCity;
        protected global::System.Web.UI.WebControls.TextBox txtCity;
        protected global::System.Web.UI.WebControls.Label LblState;
        protected global::System.Web.UI.WebControls.DropDownList ddlState;
        protected global::System.Web.UI.WebControls.Label LblRegion;
        protected global::System.Web.UI.WebControls.DropDownList ddlRegion;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator10;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator7;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator11;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator12;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator6;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator8;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator9;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.WebControls.Button BtnCreate;
    }
}
