<%@ Page Title="Stock register" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Frm_StkRegisterEntry.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.SupplyChain.Product.StockRegisterEntry" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Stock register entry</h2>
    <asp:Panel ID="Panel1" runat="server">
    Entry type <asp:DropDownList ID="ddlEntryType" runat="server"><asp:ListItem>-- Select --</asp:ListItem><asp:ListItem>IN</asp:ListItem><asp:ListItem>OUT</asp:ListItem></asp:DropDownList>
    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="ddlEntryType" InitialValue="-- Select --" ErrorMessage="Select the entry type." Display="Dynamic" /><br />
    Reason <asp:DropDownList ID="ddlReason" runat="server"><asp:ListItem>-- Select --</asp:ListItem><asp:ListItem>Purchase</asp:ListItem><asp:ListItem>Repair</asp:ListItem><asp:ListItem>Replacement</asp:ListItem><asp:ListItem>Transfer</asp:ListItem></asp:DropDownList>
    <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="ddlReason" InitialValue="-- Select --" ErrorMessage="Select the reason." Display="Dynamic" /><br />
    Against <asp:TextBox ID="txtAgainst" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtAgainst" ErrorMessage="Against is required." Display="Dynamic" /><br />
    Project group <asp:DropDownList ID="ddlProjectGroup" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlProjectGroup_SelectedIndexChanged"><asp:ListItem>-- Select --</asp:ListItem><asp:ListItem>Hardware</asp:ListItem><asp:ListItem>Networking</asp:ListItem><asp:ListItem>Software</asp:ListItem></asp:DropDownList>
    <asp:RequiredFieldValidator ID="RequiredFieldValidator16" runat="server" ControlToValidate="ddlProjectGroup" InitialValue="-- Select --" ErrorMessage="Select the project group." Display="Dynamic" /><br />
    Warehouse <asp:DropDownList ID="ddlWarehouse" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="ddlWarehouse" InitialValue=" -- Select Warehouse -- " ErrorMessage="Select the warehouse." Display="Dynamic" /><br />
    Category <asp:DropDownList ID="ddlCategory" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlCategory_SelectedIndexChanged" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="ddlCategory" InitialValue=" -- Select Category -- " ErrorMessage="Select the category." Display="Dynamic" /><br />
    Subcategory <asp:DropDownList ID="ddlSubCategory" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="ddlSubCategory" InitialValue=" -- Select SubCategory -- " ErrorMessage="Select the subcategory." Display="Dynamic" /><br />
    Make <asp:TextBox ID="txtMake" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="txtMake" ErrorMessage="Make is required." Display="Dynamic" /><br />
    Model <asp:TextBox ID="txtModel" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator8" runat="server" ControlToValidate="txtModel" ErrorMessage="Model is required." Display="Dynamic" /><br />
    Serial number <asp:TextBox ID="txtSN" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator9" runat="server" ControlToValidate="txtSN" ErrorMessage="Serial number is required." Display="Dynamic" /><br />
    Asset code <asp:TextBox ID="txtAsset" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator10" runat="server" ControlToValidate="txtAsset" ErrorMessage="Asset code is required." Display="Dynamic" /><br />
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
                <asp:BoundField DataField="Category" HeaderText="Category" />
                <asp:BoundField DataField="SubCategory" HeaderText="Subcategory" />
                <asp:BoundField DataField="Make" HeaderText="Make" />
                <asp:BoundField DataField="Model" HeaderText="Model" />
                <asp:BoundField DataField="IO_Note" HeaderText="Note" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
