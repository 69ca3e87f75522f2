<%@ Page Title="Stock inward" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="StockInward.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item.StockInward" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Stock inward</h2>
    <asp:Panel ID="Panel1" runat="server">
    Purchase type <asp:DropDownList ID="ddlPurchaseType" runat="server"><asp:ListItem>-- Select --</asp:ListItem><asp:ListItem>Purchase</asp:ListItem><asp:ListItem>Rental</asp:ListItem><asp:ListItem>Loan</asp:ListItem></asp:DropDownList>
    <asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="ddlPurchaseType" InitialValue="-- Select --" ErrorMessage="Select the purchase type." Display="Dynamic" /><br />
    Reason <asp:DropDownList ID="ddlReason" runat="server"><asp:ListItem>-- Select --</asp:ListItem><asp:ListItem>Purchase</asp:ListItem><asp:ListItem>Repair</asp:ListItem><asp:ListItem>Faulty Return</asp:ListItem><asp:ListItem>Transfer</asp:ListItem></asp:DropDownList>
    <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="ddlReason" InitialValue="-- Select --" ErrorMessage="Select the reason." Display="Dynamic" /><br />
    Against (part request) <asp:TextBox ID="txtAgainst" runat="server" AutoPostBack="true" OnTextChanged="txtAgainst_TextChanged" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtAgainst" ErrorMessage="Against is required." Display="Dynamic" /><br />
    Warehouse <asp:DropDownList ID="ddlWarehouse" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="ddlWarehouse" InitialValue=" -- Select Warehouse -- " ErrorMessage="Select the warehouse." Display="Dynamic" /><br />
    Supplier <asp:TextBox ID="txtSupplier" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator16" runat="server" ControlToValidate="txtSupplier" ErrorMessage="Supplier is required." Display="Dynamic" /><br />
    Product <asp:DropDownList ID="ddlProduct" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="ddlProduct" InitialValue=" -- Select Product -- " ErrorMessage="Select the product." Display="Dynamic" /><br />
    Purchase date <asp:TextBox ID="txtPurchaseDate" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="txtPurchaseDate" ErrorMessage="Purchase date is required." Display="Dynamic" /><br />
    Warranty (months) <asp:TextBox ID="txtWarMonths" runat="server" AutoPostBack="true" OnTextChanged="txtWarMonths_TextChanged" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtWarMonths" ErrorMessage="Warranty is required." Display="Dynamic" /><br />
    Warranty expiry <asp:TextBox ID="txtExpiryDate" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator8" runat="server" ControlToValidate="txtExpiryDate" ErrorMessage="Expiry date is required." Display="Dynamic" /><br />
    Serial number <asp:TextBox ID="txtSN" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator9" runat="server" ControlToValidate="txtSN" ErrorMessage="Serial number is required." Display="Dynamic" /><br />
    Part number <asp:TextBox ID="txtPart" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator10" runat="server" ControlToValidate="txtPart" ErrorMessage="Part number is required." Display="Dynamic" /><br />
    Cost price <asp:TextBox ID="txtCostPrice" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator17" runat="server" ControlToValidate="txtCostPrice" ErrorMessage="Cost price is required." Display="Dynamic" /><br />
    Selling price <asp:TextBox ID="txtSellingPrice" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator18" runat="server" ControlToValidate="txtSellingPrice" ErrorMessage="Selling price is required." Display="Dynamic" /><br />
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
