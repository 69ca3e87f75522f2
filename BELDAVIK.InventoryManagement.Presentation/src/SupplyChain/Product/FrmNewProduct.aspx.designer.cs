namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Product {
    
    
    public partial class FrmNewProduct {
        protected System.Web.UI.WebControls.Label LblStkCat;
        protected System.Web.UI.WebControls.DropDownList ddlStkCategory;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        protected System.Web.UI.WebControls.Label LblStkManu;
        protected System.Web.UI.WebControls.TextBox TxtStkMake;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator6;
        protected System.Web.UI.WebControls.Label LblStkModel;
        protected System.Web.UI.WebControls.TextBox TxtStkModel;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;
        protected System.Web.UI.WebControls.Label LblStkROL;
        protected System.Web.UI.WebControls.TextBox TxtStkROL;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator7;
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.TextBox txtPartNo;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator16;
        protected System.Web.UI.WebControls.RegularExpressionValidator regNumber;
        protected System.Web.UI.WebControls.TextBox TxtStkQOH;
        protected System.Web.UI.WebControls.TextBox txtDesp;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected System.Web.UI.WebControls.Panel pnlParameters;
        protected System.Web.UI.WebControls.GridView gvPara;
        protected System.Web.UI.WebControls.TextBox txtParaName;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected System.Web.UI.WebControls.TextBox txtParaValue;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
        protected System.Web.UI.WebControls.Button btnParaSave;
        protected System.Web.UI.WebControls.Button BtnCreate;
    }
}
