namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class InternalTransfer
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.WebControls.Label Label4;

        protected global::System.Web.UI.WebControls.TextBox txtRequisitionid;

        protected global::System.Web.UI.WebControls.Label Label3;

        protected global::System.Web.UI.WebControls.TextBox txtStartDate;

        protected global::System.Web.UI.WebControls.Label Label5;

        protected global::System.Web.UI.WebControls.TextBox txtRequisition_Decription;

        protected global::System.Web.UI.WebControls.Label LblState;

        protected global::System.Web.UI.WebControls.DropDownList ddlState1;

        protected global::System.Web.UI.WebControls.Label LblWarehouse;

        protected global::System.Web.UI.WebControls.DropDownList ddlWarehouse;

        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::System.Web.UI.WebControls.DropDownList ddlState2;

        protected global::System.Web.UI.WebControls.Label Label2;

        protected global::System.Web.UI.WebControls.DropDownList ddlWarehouse2;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivSelectRows;

        protected global::System.Web.UI.WebControls.GridView gvlist;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivInsertRows;

        protected global::System.Web.UI.WebControls.Button Button3;

        protected global::System.Web.UI.WebControls.Button Button4;

        protected global::System.Web.UI.UpdatePanel UpdatePanel2;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div1;

        protected global::System.Web.UI.WebControls.GridView GridViewPending;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div2;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.Button Button2;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divGrid;

        protected global::System.Web.UI.WebControls.GridView gvCourier;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div3;

        protected global::System.Web.UI.WebControls.DropDownList ddlDeliveryType;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator11;

        protected global::System.Web.UI.WebControls.DropDownList ddlProofType;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator13;

        protected global::System.Web.UI.WebControls.TextBox txtDeliveryBy;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator12;

        protected global::System.Web.UI.WebControls.TextBox txtProofNo;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator14;

        protected global::System.Web.UI.WebControls.TextBox txtEndDate;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator10;

        protected global::System.Web.UI.WebControls.DropDownList ddlETDTime;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator44;

        protected global::System.Web.UI.WebControls.TextBox txtNote;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator15;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div4;

        protected global::System.Web.UI.WebControls.Button Button5;

        protected global::System.Web.UI.WebControls.Button Button6;

        protected global::System.Web.UI.WebControls.Panel pnlAddCaseLogs;

        protected global::System.Web.UI.WebControls.DropDownList ddltype;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;

        protected global::System.Web.UI.WebControls.TextBox txtTitle;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;

        protected global::System.Web.UI.WebControls.TextBox txtDescription;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;

        protected global::System.Web.UI.WebControls.TextBox txtNextStep;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;

        protected global::System.Web.UI.WebControls.Button btnAddCaseLog;

        protected global::System.Web.UI.WebControls.Panel pnlViewCaseLogs;

        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
