<%@ Page Title="Stock outward" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="StockOutward.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item.StockOutward" %>
<%@ Register Assembly="CrystalDecisions" Namespace="CrystalDecisions.Web" TagPrefix="CR" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Stock outward</h2>
    <asp:Panel ID="Panel1" runat="server">
    Reason <asp:DropDownList ID="ddlReason" runat="server"><asp:ListItem>-- Select --</asp:ListItem><asp:ListItem>Part Request</asp:ListItem><asp:ListItem>Replacement</asp:ListItem><asp:ListItem>Repair</asp:ListItem><asp:ListItem>Transfer</asp:ListItem></asp:DropDownList>
    <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="ddlReason" InitialValue="-- Select --" ErrorMessage="Select the reason." Display="Dynamic" /><br />
    Against (part request) <asp:TextBox ID="txtAgainst" runat="server" AutoPostBack="true" OnTextChanged="txtAgainst_TextChanged" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtAgainst" ErrorMessage="Against is required." Display="Dynamic" /><br />
    Dispatch location <asp:TextBox ID="txtDispatchLocation" runat="server" /><br />
    Customer <asp:TextBox ID="txtCustomer" runat="server" /><br />
    Client <asp:TextBox ID="txtClient" runat="server" /><br />
    Category <asp:TextBox ID="txtCategory" runat="server" /><br />
    Subcategory <asp:TextBox ID="txtSubCategory" runat="server" /><br />
    Make <asp:TextBox ID="txtMake" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="txtMake" ErrorMessage="Make is required." Display="Dynamic" /><br />
    Model <asp:TextBox ID="txtModel" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator8" runat="server" ControlToValidate="txtModel" ErrorMessage="Model is required." Display="Dynamic" /><br />
    </asp:Panel>
    <asp:Panel ID="Panel3" runat="server">
        <asp:GridView ID="gvitems" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="ItemID" HeaderText="Item" />
                <asp:BoundField DataField="ProductName" HeaderText="Product" />
                <asp:BoundField DataField="AssetCode" HeaderText="Asset code" />
                <asp:BoundField DataField="SerialNumber" HeaderText="Serial number" />
                <asp:BoundField DataField="WareHouseName" HeaderText="Warehouse" />
                <asp:BoundField DataField="ItemStatus" HeaderText="Status" />
            </Columns>
        </asp:GridView>
    Asset code <asp:TextBox ID="txtAssetCode" runat="server" AutoPostBack="true" OnTextChanged="txtAssetCode_TextChanged" /><br />
    Item <asp:TextBox ID="txtItemID" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtItemID" ErrorMessage="Enter an asset code that exists." Display="Dynamic" /><br />
    Warehouse <asp:TextBox ID="txtWarehouse" runat="server" /><br />
    Part number <asp:TextBox ID="txtPartNo" runat="server" /><br />
    Serial number <asp:TextBox ID="txtSN" runat="server" /><br />
    Cost <asp:TextBox ID="txtCost" runat="server" /><br />
    Supplier <asp:TextBox ID="txtSupplier" runat="server" /><br />
    Delivery type <asp:DropDownList ID="ddlDeliveryType" runat="server"><asp:ListItem>-- Select --</asp:ListItem><asp:ListItem>By Hand</asp:ListItem><asp:ListItem>Courier</asp:ListItem><asp:ListItem>Transport</asp:ListItem></asp:DropDownList>
    <asp:RequiredFieldValidator ID="RequiredFieldValidator11" runat="server" ControlToValidate="ddlDeliveryType" InitialValue="-- Select --" ErrorMessage="Select the delivery type." Display="Dynamic" /><br />
    Delivery by <asp:TextBox ID="txtDeliveryBy" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator12" runat="server" ControlToValidate="txtDeliveryBy" ErrorMessage="Delivery by is required." Display="Dynamic" /><br />
    Proof type <asp:DropDownList ID="ddlProofType" runat="server"><asp:ListItem>-- Select --</asp:ListItem><asp:ListItem>Challan</asp:ListItem><asp:ListItem>Docket</asp:ListItem><asp:ListItem>Invoice</asp:ListItem></asp:DropDownList>
    <asp:RequiredFieldValidator ID="RequiredFieldValidator13" runat="server" ControlToValidate="ddlProofType" InitialValue="-- Select --" ErrorMessage="Select the proof type." Display="Dynamic" /><br />
    Proof number <asp:TextBox ID="txtProofNo" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator14" runat="server" ControlToValidate="txtProofNo" ErrorMessage="Proof number is required." Display="Dynamic" /><br />
    Note <asp:TextBox ID="txtNote" runat="server" TextMode="MultiLine" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator15" runat="server" ControlToValidate="txtNote" ErrorMessage="Note is required." Display="Dynamic" /><br />
    <asp:Button ID="btnReport" runat="server" Text="Delivery challan" OnClick="btnReport_Click" CausesValidation="false" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    </asp:Panel>
    <asp:Panel ID="Panel2" runat="server">
        <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="IO_ID" HeaderText="ID" />
                <asp:BoundField DataField="IO_Code" HeaderText="Code" />
                <asp:BoundField DataField="IO_Type" HeaderText="Type" />
                <asp:BoundField DataField="IO_ReasonType" HeaderText="Reason" />
                <asp:BoundField DataField="IO_Against" HeaderText="Against" />
                <asp:BoundField DataField="Delivery_Type" HeaderText="Delivery type" />
                <asp:BoundField DataField="Delivery_By" HeaderText="Delivery by" />
                <asp:BoundField DataField="Delivery_Proof_Type" HeaderText="Proof type" />
                <asp:BoundField DataField="Delivery_Proof_No" HeaderText="Proof number" />
                <asp:BoundField DataField="IO_Note" HeaderText="Note" />
            </Columns>
        </asp:GridView>
        <CR:CrystalReportViewer ID="crvdc" runat="server" />
    </asp:Panel>
</asp:Content>
