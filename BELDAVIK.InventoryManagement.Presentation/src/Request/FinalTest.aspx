<%@ Page Title="Warehouse transfers" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FinalTest.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Request.FinalTest" %>
<%@ Register Assembly="CrystalDecisions" Namespace="CrystalDecisions.Web" TagPrefix="CR" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Warehouse transfers</h2>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
    <h3>New requisition</h3>
    <asp:Label ID="Label3" runat="server" Text="Date" /> <asp:TextBox ID="txtStartDate" runat="server" AutoPostBack="true" OnTextChanged="txtStartDate_TextChanged" />
    <asp:Label ID="Label4" runat="server" Text="Requisition ID" /> <asp:TextBox ID="txtRequisitionid" runat="server" /><br />
    <asp:Label ID="Label5" runat="server" Text="Description" /> <asp:TextBox ID="txtRequisition_Decription" runat="server" /><br />
    <asp:Label ID="LblState" runat="server" Text="From state" /> <asp:DropDownList ID="ddlState1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlState_SelectedIndexChanged" />
    <asp:Label ID="LblWarehouse" runat="server" Text="From warehouse" /> <asp:DropDownList ID="ddlWarehouse" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged" /><br />
    <asp:Label ID="Label1" runat="server" Text="To state" /> <asp:DropDownList ID="ddlState2" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlState2_SelectedIndexChanged" />
    <asp:Label ID="Label2" runat="server" Text="To warehouse" /> <asp:DropDownList ID="ddlWarehouse2" runat="server" />
    <asp:Button ID="Button13" runat="server" Text="Rejected requests" OnClick="Button13_Click" CausesValidation="false" />
    <div id="DivSelectRows" runat="server">
        <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="false" DataKeyNames="ProductID" AllowPaging="true" OnPageIndexChanging="gvdetails_PageIndexChanging">
            <Columns>
                <asp:TemplateField><ItemTemplate><asp:CheckBox ID="chkRow" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Product ID"><ItemTemplate><asp:Label ID="lblProductID" runat="server" Text='<%# Eval("ProductID") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Product"><ItemTemplate><asp:Label ID="lblProductName" runat="server" Text='<%# Eval("ProductName") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Warehouse ID"><ItemTemplate><asp:Label ID="lblWareHouseID" runat="server" Text='<%# Eval("WareHouseID") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Warehouse"><ItemTemplate><asp:Label ID="lblWareHouseName" runat="server" Text='<%# Eval("WareHouseName") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Status"><ItemTemplate><asp:Label ID="lblItemStatus" runat="server" Text='<%# Eval("ItemStatus") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Total"><ItemTemplate><asp:Label ID="lblTotalQuantity" runat="server" Text='<%# Eval("TotalQuantity") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Available"><ItemTemplate><asp:Label ID="lblAvailableQuantity" runat="server" Text='<%# Eval("AvailableQuantity") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Required qty"><ItemTemplate><asp:TextBox ID="txtQty" runat="server" /></ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
    </div>
    <div id="DivInsertRows" runat="server">
        <asp:Button ID="Button3" runat="server" Text="Save" OnClick="Button3_Click" CausesValidation="false" />
        <asp:Button ID="Button4" runat="server" Text="Reset" OnClick="Button4_Click" CausesValidation="false" />
    </div>
    <asp:Label ID="LblResult" runat="server" Visible="false" />
    <div id="DivRejectRequest" runat="server">
        <h3>Rejected requests</h3>
        <asp:GridView ID="GridRejectRequest" runat="server" DataKeyNames="ReID" AutoGenerateSelectButton="true" AllowPaging="true" OnSelectedIndexChanged="Pnd_Rejected_Request_SelectedIndexChanging" OnPageIndexChanging="PendingRejected_PageIndexChanging" />
    </div>
    <asp:Panel ID="PnlRejectRequest" runat="server">
        <asp:Label ID="Label20" runat="server" Text="Requisition" /> <asp:TextBox ID="txtrejRequisition" runat="server" />
        <asp:Label ID="Label21" runat="server" Text="Description" /> <asp:TextBox ID="txtReqiDecription" runat="server" />
        <asp:Button ID="Button20" runat="server" Text="Add log" OnClick="Button20_click" CausesValidation="false" /><br />
        <asp:Label ID="Label22" runat="server" Text="From" /> <asp:TextBox ID="txtRejFrom" runat="server" />
        <asp:Label ID="Label23" runat="server" Text="To" /> <asp:TextBox ID="txtRejTO" runat="server" />
        <asp:Button ID="Button21" runat="server" Text="View logs" OnClick="Button21_click" CausesValidation="false" /><br />
        <asp:Label ID="Label24" runat="server" Text="Status" /> <asp:TextBox ID="TxtReason" runat="server" />
        <asp:Label ID="Label25" runat="server" Text="Status reason" /> <asp:TextBox ID="txtrejStatusReason" runat="server" />
        <asp:GridView ID="Pnding_Rejected_Request" runat="server" OnRowDataBound="gvRejectDetails_OnRowDataBound">
            <Columns><asp:TemplateField HeaderText="Items"><ItemTemplate><asp:Label ID="lblEmpID" runat="server" Text='<%# Eval("ProductID") %>' Visible="false" /><asp:GridView ID="gvReject_Child" runat="server" /></ItemTemplate></asp:TemplateField></Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:UpdatePanel ID="UpdatePanel7" runat="server"><ContentTemplate><asp:Panel ID="PnladdRequestLog" runat="server"><div id="Div2" runat="server">
            <asp:Label ID="Label35" runat="server" Text="Type" /> <asp:DropDownList ID="DdlviewLog_Type" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>Call</asp:ListItem><asp:ListItem>Email</asp:ListItem><asp:ListItem>Note</asp:ListItem></asp:DropDownList>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="DdlviewLog_Type" ErrorMessage="Select the type" ValidationGroup="RejectLog" Display="Dynamic" />
            <asp:Label ID="Label36" runat="server" Text="Title" /> <asp:TextBox ID="txtLog_Title" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtLog_Title" ErrorMessage="Enter the title" ValidationGroup="RejectLog" Display="Dynamic" />
            <asp:Label ID="Label37" runat="server" Text="Description" /> <asp:TextBox ID="txtViewDescription" runat="server" TextMode="MultiLine" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtViewDescription" ErrorMessage="Enter the description" ValidationGroup="RejectLog" Display="Dynamic" />
            <asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnviewSubmit" ValidationGroup="RejectLog" />
            <asp:Button ID="Button19" runat="server" Text="Reset" OnClick="Button19_click" CausesValidation="false" />
            <asp:Label ID="Label38" runat="server" Visible="false" />
        </div></asp:Panel></ContentTemplate></asp:UpdatePanel>
    <asp:Panel ID="PnlViewRequesLog" runat="server"><asp:GridView ID="GridRequesViewLog" runat="server" /></asp:Panel>
    <div id="Div12" runat="server">
        <asp:Button ID="Button31" runat="server" Text="Resubmit" CausesValidation="false" />
        <asp:Button ID="Button32" runat="server" Text="Close" CausesValidation="false" />
    </div>
    </ContentTemplate></asp:UpdatePanel>

    <asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate><div id="Div1" runat="server">
    <h3>Pending approval</h3>
    <asp:GridView ID="GridViewPending" runat="server" DataKeyNames="ReID" AutoGenerateSelectButton="true" AllowPaging="true" OnSelectedIndexChanged="GridViewPending_SelectedIndexChanging" OnPageIndexChanging="GridViewPending_PageIndexChanging" />
    <asp:Panel ID="pnlDetail" runat="server">
        <asp:Label ID="Label6" runat="server" Text="Requisition" /> <asp:TextBox ID="txtRequisition" runat="server" />
        <asp:Label ID="Label7" runat="server" Text="Description" /> <asp:TextBox ID="txtRequisition_Dec" runat="server" />
        <asp:Button ID="Button10" runat="server" Text="Add log" OnClick="Button10_click" CausesValidation="false" /><br />
        <asp:Label ID="Label8" runat="server" Text="From" /> <asp:TextBox ID="txtFromWareHouseName" runat="server" />
        <asp:Label ID="Label9" runat="server" Text="To" /> <asp:TextBox ID="txtToWareHouseName" runat="server" />
        <asp:Button ID="Button9" runat="server" Text="View logs" OnClick="Button9_click" CausesValidation="false" /><br />
        <asp:Label ID="Label18" runat="server" Text="Status" /> <asp:TextBox ID="txtStatusreason" runat="server" />
        <asp:Label ID="Label19" runat="server" Text="Status reason" /> <asp:DropDownList ID="ddlStatusReason" runat="server" Enabled="false" />
    </asp:Panel>
    <asp:UpdatePanel ID="UpdatePanel6" runat="server"><ContentTemplate><asp:Panel ID="Pnladdlogs" runat="server"><div id="AddCaseLog" runat="server">
            <asp:Label ID="Label26" runat="server" Text="Type" /> <asp:DropDownList ID="ddltype" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>Call</asp:ListItem><asp:ListItem>Email</asp:ListItem><asp:ListItem>Note</asp:ListItem></asp:DropDownList>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="ddltype" ErrorMessage="Select the type" ValidationGroup="ManagerLog" Display="Dynamic" />
            <asp:Label ID="Label27" runat="server" Text="Title" /> <asp:TextBox ID="txtTitle" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator16" runat="server" ControlToValidate="txtTitle" ErrorMessage="Enter the title" ValidationGroup="ManagerLog" Display="Dynamic" />
            <asp:Label ID="Label28" runat="server" Text="Description" /> <asp:TextBox ID="txtLog_Description" runat="server" TextMode="MultiLine" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator17" runat="server" ControlToValidate="txtLog_Description" ErrorMessage="Enter the description" ValidationGroup="ManagerLog" Display="Dynamic" />
            <asp:Button ID="Button16" runat="server" Text="Submit" OnClick="Button16_click" ValidationGroup="ManagerLog" />
            <asp:Button ID="Button17" runat="server" Text="Reset" OnClick="Button17_click" CausesValidation="false" />
            <asp:Label ID="LabelLogs" runat="server" Visible="false" />
        </div></asp:Panel></ContentTemplate></asp:UpdatePanel>
    <asp:Panel ID="Pnlviewlogs" runat="server" Visible="false"><asp:GridView ID="gvRemarks" runat="server" /></asp:Panel>
    <asp:GridView ID="Pending_Full_Request" runat="server" OnRowDataBound="gvEmployeeDetails_OnRowDataBound">
        <Columns><asp:TemplateField HeaderText="Items"><ItemTemplate>
            <asp:CheckBox ID="CheckBox1" runat="server" /><asp:Label ID="lblEmpID" runat="server" Text='<%# Eval("ProductID") %>' Visible="false" />
            <asp:GridView ID="gv_Child" runat="server" AutoGenerateColumns="false">
                <Columns>
                    <asp:TemplateField><ItemTemplate><asp:CheckBox ID="CheckBox2" runat="server" /></ItemTemplate></asp:TemplateField>
                    <asp:BoundField DataField="ItemID" HeaderText="Item ID" />
                    <asp:BoundField DataField="ProductName" HeaderText="Product" />
                    <asp:BoundField DataField="ProductID" HeaderText="Product ID" />
                    <asp:BoundField DataField="AssetCode" HeaderText="Asset code" />
                    <asp:BoundField DataField="SerialNumber" HeaderText="Serial no." />
                    <asp:BoundField DataField="ItemStatus" HeaderText="Status" />
                </Columns>
            </asp:GridView>
        </ItemTemplate></asp:TemplateField></Columns>
    </asp:GridView>
    <div id="Divscmmanager" runat="server">
        <asp:Button ID="Button15" runat="server" Text="Update" OnClick="Update_click" CausesValidation="false" />
        <asp:Button ID="Button1" runat="server" Text="Approve" OnClick="Approved_Click" CausesValidation="false" />
        <asp:Button ID="Button2" runat="server" Text="Reject" OnClick="DeleteRecord" CausesValidation="false" Visible="false" />
        <asp:Button ID="Button14" runat="server" Text="Cancel" OnClick="Can_Click" CausesValidation="false" />
        <asp:Label ID="LabelResult" runat="server" />
    </div>
    </div></ContentTemplate></asp:UpdatePanel>

    <asp:UpdatePanel ID="UpdatePanel3" runat="server"><ContentTemplate><div id="divGrid" runat="server">
    <h3>Courier</h3>
    <asp:GridView ID="gvCourier" runat="server" DataKeyNames="ReID" AutoGenerateSelectButton="true" AllowPaging="true" OnSelectedIndexChanged="GridCourier_SelectedIndexChanging" OnPageIndexChanging="GridCourier_PageIndexChanging" />
    <asp:Panel ID="PnlCourier" runat="server">
        <asp:Label ID="Label10" runat="server" Text="Requisition" /> <asp:TextBox ID="txtCRequisition" runat="server" />
        <asp:Label ID="Label11" runat="server" Text="Description" /> <asp:TextBox ID="txtCRequisition_Dec" runat="server" />
        <asp:Button ID="Button18" runat="server" Text="Add log" OnClick="Courier_Logs" CausesValidation="false" /><br />
        <asp:Label ID="Label12" runat="server" Text="From" /> <asp:TextBox ID="txtCFromWareHouseName" runat="server" />
        <asp:Label ID="Label13" runat="server" Text="To" /> <asp:TextBox ID="txtCToWareHouseName" runat="server" />
        <asp:Button ID="Button22" runat="server" Text="View logs" OnClick="Courier_view" CausesValidation="false" />
    </asp:Panel>
    <asp:UpdatePanel ID="UpdatePanel8" runat="server"><ContentTemplate><asp:Panel ID="PnladdCourier" runat="server"><div id="Div9" runat="server">
            <asp:Label ID="Label39" runat="server" Text="Type" /> <asp:DropDownList ID="DropDownList2" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>Call</asp:ListItem><asp:ListItem>Email</asp:ListItem><asp:ListItem>Note</asp:ListItem></asp:DropDownList>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator18" runat="server" ControlToValidate="DropDownList2" ErrorMessage="Select the type" ValidationGroup="CourierLog" Display="Dynamic" />
            <asp:Label ID="Label40" runat="server" Text="Title" /> <asp:TextBox ID="txtclogtitle" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator19" runat="server" ControlToValidate="txtclogtitle" ErrorMessage="Enter the title" ValidationGroup="CourierLog" Display="Dynamic" />
            <asp:Label ID="Label41" runat="server" Text="Description" /> <asp:TextBox ID="txtCDescription" runat="server" TextMode="MultiLine" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator20" runat="server" ControlToValidate="txtCDescription" ErrorMessage="Enter the description" ValidationGroup="CourierLog" Display="Dynamic" />
            <asp:Button ID="Button23" runat="server" Text="Submit" OnClick="btnCourierSubmit" ValidationGroup="CourierLog" />
            <asp:Button ID="Button24" runat="server" Text="Reset" OnClick="btnCourierclick" CausesValidation="false" />
            <asp:Label ID="Label42" runat="server" Visible="false" />
        </div></asp:Panel></ContentTemplate></asp:UpdatePanel>
    <asp:Panel ID="PnlViewCourier" runat="server"><asp:GridView ID="GridViewCourier" runat="server" /></asp:Panel>
    <asp:GridView ID="GridCourier" runat="server" OnRowDataBound="GridCourier_OnRowDataBound">
        <Columns><asp:TemplateField HeaderText="Items"><ItemTemplate><asp:Label ID="lblEmpID" runat="server" Text='<%# Eval("ProductID") %>' Visible="false" /><asp:GridView ID="gvCourier_Child" runat="server" /></ItemTemplate></asp:TemplateField></Columns>
    </asp:GridView>
    <div id="Div3" runat="server">
        Delivery type <asp:DropDownList ID="ddlDeliveryType" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>Courier</asp:ListItem><asp:ListItem>By Hand</asp:ListItem></asp:DropDownList>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator11" runat="server" ControlToValidate="ddlDeliveryType" ErrorMessage="Select the delivery type" ValidationGroup="Dispatch" Display="Dynamic" />
        Proof type <asp:DropDownList ID="ddlProofType" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>Docket No</asp:ListItem><asp:ListItem>Gate Pass</asp:ListItem></asp:DropDownList>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator13" runat="server" ControlToValidate="ddlProofType" ErrorMessage="Select the proof type" ValidationGroup="Dispatch" Display="Dynamic" /><br />
        Delivery by <asp:TextBox ID="txtDeliveryBy" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator12" runat="server" ControlToValidate="txtDeliveryBy" ErrorMessage="Enter delivery by" ValidationGroup="Dispatch" Display="Dynamic" />
        Proof no. <asp:TextBox ID="txtProofNo" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator14" runat="server" ControlToValidate="txtProofNo" ErrorMessage="Enter the proof no." ValidationGroup="Dispatch" Display="Dynamic" /><br />
        ETD date <asp:TextBox ID="txtEndDate" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator10" runat="server" ControlToValidate="txtEndDate" ErrorMessage="Enter the ETD date" ValidationGroup="Dispatch" Display="Dynamic" />
        time <asp:DropDownList ID="ddlETDTime" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>10:00</asp:ListItem><asp:ListItem>14:00</asp:ListItem><asp:ListItem>18:00</asp:ListItem></asp:DropDownList>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator44" runat="server" ControlToValidate="ddlETDTime" ErrorMessage="Select the ETD time" ValidationGroup="Dispatch" Display="Dynamic" /><br />
        Note <asp:TextBox ID="txtNote" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="txtNote" ErrorMessage="Enter a note" ValidationGroup="Dispatch" Display="Dynamic" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator15" runat="server" ControlToValidate="txtNote" ErrorMessage="*" ValidationGroup="Dispatch" Display="Dynamic" />
    </div>
    <div id="Div4" runat="server">
        <asp:Button ID="Button5" runat="server" Text="Delivery challan" OnClick="Delivery_challan" ValidationGroup="Dispatch" />
        <asp:Button ID="Button6" runat="server" Text="Cancel" OnClick="challan_cancel" CausesValidation="false" />
        <asp:Label ID="LabelCourier" runat="server" />
    </div>
    </div></ContentTemplate><Triggers><asp:PostBackTrigger ControlID="Button5" /></Triggers></asp:UpdatePanel>

    <asp:UpdatePanel ID="UpdatePanel4" runat="server"><ContentTemplate><div id="div5" runat="server">
    <h3>Receive</h3>
    <asp:GridView ID="gvReceived" runat="server" DataKeyNames="ReID" AutoGenerateSelectButton="true" AllowPaging="true" OnSelectedIndexChanged="gvReceived_SelectedIndexChanging" OnPageIndexChanging="gvReceived_PageIndexChanging" />
    <asp:Panel ID="PnlReceived" runat="server">
        <asp:Label ID="Label14" runat="server" Text="Requisition" /> <asp:TextBox ID="txtReRequisition" runat="server" />
        <asp:Label ID="Label15" runat="server" Text="Description" /> <asp:TextBox ID="txtReRequisition_Dec" runat="server" />
        <asp:Button ID="Button11" runat="server" Text="Add log" OnClick="Button11_click" CausesValidation="false" /><br />
        <asp:Label ID="Label16" runat="server" Text="From" /> <asp:TextBox ID="txtReFromWareHouseName" runat="server" />
        <asp:Label ID="Label17" runat="server" Text="To" /> <asp:TextBox ID="txtReToWareHouseName" runat="server" />
        <asp:Button ID="Button12" runat="server" Text="View logs" OnClick="Button12_click" CausesValidation="false" />
    </asp:Panel>
    <asp:UpdatePanel ID="UpdatePanel9" runat="server"><ContentTemplate><asp:Panel ID="PnladdReceived" runat="server"><div id="Div10" runat="server">
            <asp:Label ID="Label43" runat="server" Text="Type" /> <asp:DropDownList ID="DropDownList3" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>Call</asp:ListItem><asp:ListItem>Email</asp:ListItem><asp:ListItem>Note</asp:ListItem></asp:DropDownList>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator21" runat="server" ControlToValidate="DropDownList3" ErrorMessage="Select the type" ValidationGroup="ReceiveLog" Display="Dynamic" />
            <asp:Label ID="Label44" runat="server" Text="Title" /> <asp:TextBox ID="txtRecTitle" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator22" runat="server" ControlToValidate="txtRecTitle" ErrorMessage="Enter the title" ValidationGroup="ReceiveLog" Display="Dynamic" />
            <asp:Label ID="Label45" runat="server" Text="Description" /> <asp:TextBox ID="txtRecDescription" runat="server" TextMode="MultiLine" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator23" runat="server" ControlToValidate="txtRecDescription" ErrorMessage="Enter the description" ValidationGroup="ReceiveLog" Display="Dynamic" />
            <asp:Button ID="Button25" runat="server" Text="Submit" OnClick="btnReceiverSubmit" ValidationGroup="ReceiveLog" />
            <asp:Button ID="Button26" runat="server" Text="Reset" OnClick="btnReceiverReset" CausesValidation="false" />
            <asp:Label ID="Label46" runat="server" Visible="false" />
        </div></asp:Panel></ContentTemplate></asp:UpdatePanel>
    <asp:Panel ID="PnlViewReceived" runat="server"><asp:GridView ID="gridviewReceived" runat="server" /></asp:Panel>
    <asp:GridView ID="GridReceived" runat="server" />
    <div id="Div7" runat="server">
        Receiver <asp:TextBox ID="txtReceiverName" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="txtReceiverName" ErrorMessage="Enter the receiver" ValidationGroup="Receive" Display="Dynamic" />
        Contact <asp:TextBox ID="txtReceiverContact" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator8" runat="server" ControlToValidate="txtReceiverContact" ErrorMessage="Enter the contact" ValidationGroup="Receive" Display="Dynamic" /><br />
        Received on <asp:TextBox ID="txtActualDate" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="txtActualDate" ErrorMessage="Enter the date" ValidationGroup="Receive" Display="Dynamic" />
        time <asp:DropDownList ID="DropDownList1" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>10:00</asp:ListItem><asp:ListItem>14:00</asp:ListItem><asp:ListItem>18:00</asp:ListItem></asp:DropDownList>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator9" runat="server" ControlToValidate="DropDownList1" ErrorMessage="Select the time" ValidationGroup="Receive" Display="Dynamic" />
    </div>
    <div id="Div6" runat="server">
        <asp:Button ID="Button7" runat="server" Text="Received" OnClick="Received_click" ValidationGroup="Receive" />
        <asp:Button ID="Button8" runat="server" Text="Cancel" OnClick="challan_cancel" CausesValidation="false" />
    </div>
    </div></ContentTemplate></asp:UpdatePanel>

    <asp:UpdatePanel ID="UpdatePanel5" runat="server"><ContentTemplate><div id="Div8" runat="server">
    <h3>All requests</h3>
    <asp:GridView ID="GridViewAll" runat="server" DataKeyNames="ReID" AutoGenerateSelectButton="true" AllowPaging="true" OnSelectedIndexChanged="GridViewAll_SelectedIndexChanging" OnPageIndexChanging="GridViewAll_PageIndexChanging" />
    <asp:Panel ID="PnlView" runat="server" Visible="false">
        <asp:Label ID="Label29" runat="server" Text="Requisition" /> <asp:TextBox ID="txtviewRequisition" runat="server" />
        <asp:Label ID="Label30" runat="server" Text="Description" /> <asp:TextBox ID="txtViewDecription" runat="server" />
        <asp:Button ID="Button27" runat="server" Text="Add log" OnClick="Button27_click" CausesValidation="false" /><br />
        <asp:Label ID="Label31" runat="server" Text="From" /> <asp:TextBox ID="txtViewFrom" runat="server" />
        <asp:Label ID="Label32" runat="server" Text="To" /> <asp:TextBox ID="txtViewTO" runat="server" />
        <asp:Button ID="Button28" runat="server" Text="View logs" OnClick="Button28_click" CausesValidation="false" /><br />
        <asp:Label ID="Label33" runat="server" Text="Status" /> <asp:TextBox ID="txtviewStatus" runat="server" />
        <asp:Label ID="Label34" runat="server" Text="Status reason" /> <asp:TextBox ID="txtviewStatusReason" runat="server" />
    </asp:Panel>
    <asp:UpdatePanel ID="UpdatePanel10" runat="server"><ContentTemplate><asp:Panel ID="Pnladd" runat="server"><div id="Div11" runat="server">
            <asp:Label ID="Label47" runat="server" Text="Type" /> <asp:DropDownList ID="DropDownList4" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>Call</asp:ListItem><asp:ListItem>Email</asp:ListItem><asp:ListItem>Note</asp:ListItem></asp:DropDownList>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator24" runat="server" ControlToValidate="DropDownList4" ErrorMessage="Select the type" ValidationGroup="AllLog" Display="Dynamic" />
            <asp:Label ID="Label48" runat="server" Text="Title" /> <asp:TextBox ID="TextBox8" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator25" runat="server" ControlToValidate="TextBox8" ErrorMessage="Enter the title" ValidationGroup="AllLog" Display="Dynamic" />
            <asp:Label ID="Label49" runat="server" Text="Description" /> <asp:TextBox ID="TextBox9" runat="server" TextMode="MultiLine" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator26" runat="server" ControlToValidate="TextBox9" ErrorMessage="Enter the description" ValidationGroup="AllLog" Display="Dynamic" />
            <asp:Button ID="Button29" runat="server" Text="Submit" OnClick="Button29_click" ValidationGroup="AllLog" />
            <asp:Button ID="Button30" runat="server" Text="Reset" OnClick="Button30_click" CausesValidation="false" />
            <asp:Label ID="Label50" runat="server" />
        </div></asp:Panel></ContentTemplate></asp:UpdatePanel>
    <asp:Panel ID="Pnlall" runat="server"><asp:GridView ID="gridview1" runat="server" /></asp:Panel>
    <asp:GridView ID="GridViewallRequest" runat="server" OnRowDataBound="gvViewallDetails_OnRowDataBound">
        <Columns><asp:TemplateField HeaderText="Items"><ItemTemplate><asp:Label ID="lblEmpID" runat="server" Text='<%# Eval("ProductID") %>' Visible="false" /><asp:GridView ID="gvView_Child" runat="server" /></ItemTemplate></asp:TemplateField></Columns>
    </asp:GridView>
    </div></ContentTemplate></asp:UpdatePanel>
    <CR:CrystalReportViewer ID="crvTransferDeliveryChallan" runat="server" />
</asp:Content>
