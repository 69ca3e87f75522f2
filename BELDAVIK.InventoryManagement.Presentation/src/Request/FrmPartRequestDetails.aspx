<%@ Page Title="Part request" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmPartRequestDetails.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Request.FrmPartRequestDetails" %>
<%@ Register Assembly="CrystalDecisions" Namespace="CrystalDecisions.Web" TagPrefix="CR" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Part request</h2>
    <asp:Panel ID="pnlTicketDetails" runat="server">
    <asp:LinkButton ID="lnkNewLog" runat="server" OnClick="lnkNewLog_Click" CausesValidation="false">Add case log</asp:LinkButton>
    <asp:LinkButton ID="lnkHistory" runat="server" OnClick="lnkHistory_Click" CausesValidation="false">Case log history</asp:LinkButton>
    <asp:Panel ID="pnlRequest" runat="server">
    <table>
        <tr><td><asp:Label ID="LblSRNo" runat="server" Text="Ticket no." /></td>
            <td><asp:TextBox ID="txtDSMID" runat="server" ReadOnly="true" /> <asp:Label ID="lblMessage" runat="server" />
                <asp:TextBox ID="txtCollection" runat="server" Visible="false" /><asp:TextBox ID="txtCategoryID" runat="server" Visible="false" /></td></tr>
        <tr><td>Request no.</td><td><asp:TextBox ID="txtPRID" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="Label1" runat="server" Text="Customer" /></td><td><asp:TextBox ID="txtCustomer" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="Label2" runat="server" Text="Client" /></td><td><asp:TextBox ID="txtClient" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblReqFor" runat="server" Text="Required for" /></td><td><asp:TextBox ID="txtReqFor" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="Label4" runat="server" Text="Category" /></td><td><asp:TextBox ID="txtCat" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblPart" runat="server" Text="Make" /></td><td><asp:TextBox ID="txtMake" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblPartQty" runat="server" Text="Model" /></td><td><asp:TextBox ID="txtModel" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblSiteContact" runat="server" Text="Site incharge" /></td><td><asp:TextBox ID="txtSiteIncharge" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblCntMobNo" runat="server" Text="Site contact no." /></td><td><asp:TextBox ID="txtSiteContactNo" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblState" runat="server" Text="State" /></td><td><asp:TextBox ID="TxtState" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblSiteAddr" runat="server" Text="Site address" /></td><td><asp:TextBox ID="TxtSiteAddr" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="Label6" runat="server" Text="Dispatch address" /></td><td><asp:TextBox ID="txtDispachAddress" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblDispatchLoca" runat="server" Text="Dispatch location" /></td><td><asp:TextBox ID="txtDisloc" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="Label5" runat="server" Text="Serial no." /></td><td><asp:TextBox ID="txtASerialNo" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="Label3" runat="server" Text="Asset code" /></td><td><asp:TextBox ID="txtAAssetCode" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblStatus" runat="server" Text="Status" /></td><td><asp:TextBox ID="txtStatus" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblStatusReason" runat="server" Text="Status reason" /></td>
            <td><asp:TextBox ID="txtStatusReason" runat="server" Visible="false" />
                <asp:DropDownList ID="ddlStatusReason" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlStatusReason_SelectedIndexChanged" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator9" runat="server" ControlToValidate="ddlStatusReason" InitialValue="-- Select Status Reason --" ErrorMessage="Select the status reason" ValidationGroup="Status" Display="Dynamic" /></td></tr>
        <tr id="trStore" runat="server"><td>From store</td><td>
            <asp:Panel ID="Panel3" runat="server">
                <asp:GridView ID="gvitems" runat="server" AutoGenerateColumns="true" AutoGenerateSelectButton="true" DataKeyNames="AssetCode" AllowPaging="true"
                    OnSelectedIndexChanged="gvitems_SelectedIndexChanged" OnPageIndexChanging="gvitems_PageIndexChanging" EmptyDataText="No items." />
            </asp:Panel>
            Asset code <asp:TextBox ID="txtAssetCode" runat="server" ReadOnly="true" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="txtAssetCode" ErrorMessage="Select an item" ValidationGroup="Status" Display="Dynamic" /><br />
            Warehouse <asp:TextBox ID="txtWarehouse" runat="server" ReadOnly="true" /> Serial no. <asp:TextBox ID="txtSN" runat="server" ReadOnly="true" /><br />
            Part no. <asp:TextBox ID="txtPN" runat="server" ReadOnly="true" /> Cost <asp:TextBox ID="txtCost" runat="server" ReadOnly="true" /><br />
            Supplier <asp:TextBox ID="txtSupplier" runat="server" ReadOnly="true" />
            Faulty collection <asp:DropDownList ID="ddlCollection" runat="server"><asp:ListItem>Yes</asp:ListItem><asp:ListItem>No</asp:ListItem></asp:DropDownList>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator18" runat="server" ControlToValidate="ddlCollection" ErrorMessage="Select faulty collection" ValidationGroup="Status" Display="Dynamic" />
        </td></tr>
        <tr id="trDispatched" runat="server"><td>Dispatch</td><td>
            Asset code <asp:TextBox ID="txtDisAssetCode" runat="server" ReadOnly="true" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator8" runat="server" ControlToValidate="txtDisAssetCode" ErrorMessage="No item assigned" ValidationGroup="Status" Display="Dynamic" />
            Warehouse <asp:TextBox ID="txtDisWarehouse" runat="server" ReadOnly="true" /><br />
            Serial no. <asp:TextBox ID="txtDisSN" runat="server" ReadOnly="true" /> Part no. <asp:TextBox ID="txtDisPN" runat="server" ReadOnly="true" /><br />
            Cost <asp:TextBox ID="txtDisCost" runat="server" ReadOnly="true" /> Supplier <asp:TextBox ID="txtDisSupplier" runat="server" ReadOnly="true" /><br />
            Delivery type <asp:DropDownList ID="ddlDeliveryType" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>Courier</asp:ListItem><asp:ListItem>By Hand</asp:ListItem></asp:DropDownList>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator11" runat="server" ControlToValidate="ddlDeliveryType" ErrorMessage="Select the delivery type" ValidationGroup="Status" Display="Dynamic" />
            Delivery by <asp:TextBox ID="txtDeliveryBy" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator12" runat="server" ControlToValidate="txtDeliveryBy" ErrorMessage="Enter delivery by" ValidationGroup="Status" Display="Dynamic" /><br />
            Proof type <asp:DropDownList ID="ddlProofType" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>Docket No</asp:ListItem><asp:ListItem>Gate Pass</asp:ListItem></asp:DropDownList>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator13" runat="server" ControlToValidate="ddlProofType" ErrorMessage="Select the proof type" ValidationGroup="Status" Display="Dynamic" />
            Proof no. <asp:TextBox ID="txtProofNo" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator14" runat="server" ControlToValidate="txtProofNo" ErrorMessage="Enter the proof no." ValidationGroup="Status" Display="Dynamic" /><br />
            ETD date (yyyy-mm-dd) <asp:TextBox ID="txtETDDate" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator10" runat="server" ControlToValidate="txtETDDate" ErrorMessage="Enter the ETD date" ValidationGroup="Status" Display="Dynamic" />
            time <asp:DropDownList ID="ddlETDTime" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>10:00</asp:ListItem><asp:ListItem>14:00</asp:ListItem><asp:ListItem>18:00</asp:ListItem></asp:DropDownList>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator44" runat="server" ControlToValidate="ddlETDTime" ErrorMessage="Select the ETD time" ValidationGroup="Status" Display="Dynamic" /><br />
            Note <asp:TextBox ID="txtNote" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator15" runat="server" ControlToValidate="txtNote" ErrorMessage="Enter a note" ValidationGroup="Status" Display="Dynamic" />
        </td></tr>
        <tr id="trDelivered" runat="server"><td>Delivery</td><td>
            Receiver name <asp:TextBox ID="txtReceiverName" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="txtReceiverName" ErrorMessage="Enter the receiver name" ValidationGroup="Status" Display="Dynamic" />
            Receiver contact <asp:TextBox ID="txtReceiverContact" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldVal1" runat="server" ControlToValidate="txtReceiverContact" ErrorMessage="Enter the receiver contact" ValidationGroup="Status" Display="Dynamic" /><br />
            Delivered on (yyyy-mm-dd) <asp:TextBox ID="txtActualDate" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator16" runat="server" ControlToValidate="txtActualDate" ErrorMessage="Enter the delivery date" ValidationGroup="Status" Display="Dynamic" />
            time <asp:DropDownList ID="ddlActualTime" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>10:00</asp:ListItem><asp:ListItem>14:00</asp:ListItem><asp:ListItem>18:00</asp:ListItem></asp:DropDownList>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator17" runat="server" ControlToValidate="ddlActualTime" ErrorMessage="Select the delivery time" ValidationGroup="Status" Display="Dynamic" />
        </td></tr>
    </table>
    <asp:Button ID="btnUpdate" runat="server" Text="Update status" OnClick="btnUpdate_Click" CausesValidation="false" />
    <asp:Button ID="btnPDF" runat="server" Visible="false" Text="Delivery challan PDF" OnClick="btnPDF_Click" CausesValidation="false" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" ValidationGroup="Status" />
    <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" CausesValidation="false" />
    </asp:Panel>
    <asp:Panel ID="pnlAddCaseLogs" runat="server">
        <h3>Add case log</h3>
        Type <asp:DropDownList ID="ddltype" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>Call</asp:ListItem><asp:ListItem>Email</asp:ListItem><asp:ListItem>Note</asp:ListItem></asp:DropDownList>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="ddltype" ErrorMessage="Select the type" ValidationGroup="CaseLog" Display="Dynamic" /><br />
        Title <asp:TextBox ID="txtTitle" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtTitle" ErrorMessage="Enter the title" ValidationGroup="CaseLog" Display="Dynamic" /><br />
        Description <asp:TextBox ID="txtDescription" runat="server" TextMode="MultiLine" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtDescription" ErrorMessage="Enter the description" ValidationGroup="CaseLog" Display="Dynamic" /><br />
        Next step <asp:TextBox ID="txtNextStep" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtNextStep" ErrorMessage="Enter the next step" ValidationGroup="CaseLog" Display="Dynamic" /><br />
        <asp:Button ID="btnAddCaseLog" runat="server" Text="Add" OnClick="btnAddCaseLog_Click" ValidationGroup="CaseLog" />
    </asp:Panel>
    <asp:Panel ID="pnlViewCaseLogs" runat="server">
        <h3>Case logs</h3>
        <asp:GridView ID="gvList" runat="server" AutoGenerateColumns="true" AutoGenerateSelectButton="true" DataKeyNames="PRLogID"
            OnSelectedIndexChanged="gvList_SelectedIndexChanged" EmptyDataText="No case logs." />
    </asp:Panel>
    </asp:Panel>
    <CR:CrystalReportViewer ID="crvDeliveryChallan" runat="server" />
</asp:Content>
