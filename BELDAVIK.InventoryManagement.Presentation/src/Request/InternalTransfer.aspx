<%@ Page Title="Internal transfer" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="InternalTransfer.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Request.InternalTransfer" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Internal transfer</h2>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
    <asp:Label ID="Label3" runat="server" Text="Date" /> <asp:TextBox ID="txtStartDate" runat="server" AutoPostBack="true" OnTextChanged="txtStartDate_TextChanged" />
    <asp:Label ID="Label4" runat="server" Text="Requisition ID" /> <asp:TextBox ID="txtRequisitionid" runat="server" /><br />
    <asp:Label ID="Label5" runat="server" Text="Description" /> <asp:TextBox ID="txtRequisition_Decription" runat="server" /><br />
    <asp:Label ID="LblState" runat="server" Text="From state" /> <asp:DropDownList ID="ddlState1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlState_SelectedIndexChanged" />
    <asp:Label ID="LblWarehouse" runat="server" Text="From warehouse" /> <asp:DropDownList ID="ddlWarehouse" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged" /><br />
    <asp:Label ID="Label1" runat="server" Text="To state" /> <asp:DropDownList ID="ddlState2" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlState2_SelectedIndexChanged" />
    <asp:Label ID="Label2" runat="server" Text="To warehouse" /> <asp:DropDownList ID="ddlWarehouse2" runat="server" />
    <div id="DivSelectRows" runat="server">
        <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="false" DataKeyNames="ProductID" AllowPaging="true" OnPageIndexChanging="gvdetails_PageIndexChanging">
            <Columns>
                <asp:TemplateField><ItemTemplate><asp:CheckBox ID="chkSelect" runat="server" AutoPostBack="true" OnCheckedChanged="chkSelect_CheckChanged" /></ItemTemplate></asp:TemplateField>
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
        <asp:Button ID="Button4" runat="server" Text="Reset" CausesValidation="false" />
    </div>
    </ContentTemplate></asp:UpdatePanel>

    <asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate>
    <div id="Div1" runat="server">
        <h3>Pending approval</h3>
        <asp:GridView ID="GridViewPending" runat="server" AllowPaging="true" OnPageIndexChanging="GridViewPending_PageIndexChanging">
            <Columns><asp:TemplateField><ItemTemplate><asp:CheckBox ID="chb1" runat="server" /></ItemTemplate></asp:TemplateField></Columns>
        </asp:GridView>
    </div>
    <div id="Div2" runat="server">
        <asp:Button ID="Button1" runat="server" Text="Approve" OnClick="Approved_Click" CausesValidation="false" />
        <asp:Button ID="Button2" runat="server" Text="Reject" CausesValidation="false" />
    </div>
    <div id="divGrid" runat="server">
        <asp:GridView ID="gvCourier" runat="server" DataKeyNames="ReID" AutoGenerateSelectButton="true" OnSelectedIndexChanged="gvTickets_SelectedIndexChanging" />
    </div>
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
        <asp:RequiredFieldValidator ID="RequiredFieldValidator15" runat="server" ControlToValidate="txtNote" ErrorMessage="Enter a note" ValidationGroup="Dispatch" Display="Dynamic" />
    </div>
    <div id="Div4" runat="server">
        <asp:Button ID="Button5" runat="server" Text="Delivery challan" ValidationGroup="Dispatch" />
        <asp:Button ID="Button6" runat="server" Text="Cancel" CausesValidation="false" />
    </div>
    <asp:Panel ID="pnlAddCaseLogs" runat="server">
        Type <asp:DropDownList ID="ddltype" runat="server"><asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>Call</asp:ListItem><asp:ListItem>Email</asp:ListItem><asp:ListItem>Note</asp:ListItem></asp:DropDownList>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="ddltype" ErrorMessage="Select the type" ValidationGroup="CaseLog" Display="Dynamic" />
        Title <asp:TextBox ID="txtTitle" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtTitle" ErrorMessage="Enter the title" ValidationGroup="CaseLog" Display="Dynamic" /><br />
        Description <asp:TextBox ID="txtDescription" runat="server" TextMode="MultiLine" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtDescription" ErrorMessage="Enter the description" ValidationGroup="CaseLog" Display="Dynamic" />
        Next step <asp:TextBox ID="txtNextStep" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtNextStep" ErrorMessage="Enter the next step" ValidationGroup="CaseLog" Display="Dynamic" />
        <asp:Button ID="btnAddCaseLog" runat="server" Text="Add log" ValidationGroup="CaseLog" />
    </asp:Panel>
    <asp:Panel ID="pnlViewCaseLogs" runat="server"><asp:GridView ID="GridView1" runat="server" /></asp:Panel>
    </ContentTemplate><Triggers><asp:PostBackTrigger ControlID="Button1" /></Triggers></asp:UpdatePanel>
</asp:Content>
