namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item {
    
    
    public partial class StockOutward {
        protected System.Web.UI.WebControls.Panel Panel1;
        protected System.Web.UI.WebControls.DropDownList ddlReason;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        protected System.Web.UI.WebControls.TextBox txtAgainst;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
        protected System.Web.UI.WebControls.TextBox txtDispatchLocation;
        protected System.Web.UI.WebControls.TextBox txtCustomer;
        protected System.Web.UI.WebControls.TextBox txtClient;
        protected System.Web.UI.WebControls.TextBox txtCategory;
        protected System.Web.UI.WebControls.TextBox txtSubCategory;
        protected System.Web.UI.WebControls.TextBox txtMake;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator7;
        protected System.Web.UI.WebControls.TextBox txtModel;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator8;
        protected System.Web.UI.WebControls.Panel Panel3;
        protected System.Web.UI.WebControls.GridView gvitems;
        protected System.Web.UI.WebControls.TextBox txtAssetCode;
        protected System.Web.UI.WebControls.TextBox txtItemID;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected System.Web.UI.WebControls.TextBox txtWarehouse;
        protected System.Web.UI.WebControls.TextBox txtPartNo;
        protected System.Web.UI.WebControls.TextBox txtSN;
        protected System.Web.UI.WebControls.TextBox txtCost;
        protected System.Web.UI.WebControls.TextBox txtSupplier;
        protected System.Web.UI.WebControls.DropDownList ddlDeliveryType;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator11;
        protected System.Web.UI.WebControls.TextBox txtDeliveryBy;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator12;
        protected System.Web.UI.WebControls.DropDownList ddlProofType;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator13;
        protected System.Web.UI.WebControls.TextBox txtProofNo;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator14;
        protected System.Web.UI.WebControls.TextBox txtNote;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator15;
        protected System.Web.UI.WebControls.Button btnReport;
        protected System.Web.UI.WebControls.Button btnSave;
        protected System.Web.UI.WebControls.Panel Panel2;
        protected System.Web.UI.WebControls.GridView gvlist;
        protected CrystalDecisions.Web.CrystalReportViewer crvdc;
    }
}
