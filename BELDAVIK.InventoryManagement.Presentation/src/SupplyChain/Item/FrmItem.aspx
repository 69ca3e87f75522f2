<%@ Page Title="Add items" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmItem.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item.FrmItem" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Add items</h2>
    State <asp:DropDownList ID="ddlState" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlState_SelectedIndexChanged" /><br />
    Warehouse <asp:DropDownList ID="ddlWarehouse" runat="server" /><br />
    Category <asp:DropDownList ID="ddlCategory" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlCategory_SelectedIndexChanged" /><br />
    Product <asp:DropDownList ID="ddlStocks" runat="server" /><br />
    Purchase type <asp:DropDownList ID="ddlPurchaseType" runat="server"><asp:ListItem>Purchase</asp:ListItem><asp:ListItem>Rental</asp:ListItem><asp:ListItem>Loan</asp:ListItem></asp:DropDownList><br />
    Warranty (months) <asp:TextBox ID="txtWarrantyMonths" runat="server" /><br />
    Invoice date (MM/dd/yyyy) <asp:TextBox ID="TxtInvDt" runat="server" AutoPostBack="true" OnTextChanged="TxtInvDt_TextChanged" /><br />
    Warranty expiry (MM/dd/yyyy) <asp:TextBox ID="TxtWarExpDt" runat="server" /><br />
    Serial number <asp:TextBox ID="TxtSrNo" runat="server" AutoPostBack="true" OnTextChanged="TxtSrNo_TextChanged" />
    <asp:Label ID="lblmessage" runat="server" ForeColor="Red" /><br />
    Supplier <asp:TextBox ID="TxtSupplier" runat="server" /><br />
    PO number <asp:TextBox ID="TxtPONO" runat="server" /><br />
    Cost price <asp:TextBox ID="txtCostPrice" runat="server" /><br />
    Selling price <asp:TextBox ID="txtSellingPrice" runat="server" /><br />
    <asp:Button ID="BtnCreate" runat="server" Text="Add item" OnClick="BtnCreate_Click" />
    <asp:GridView ID="gvlist" runat="server" />
</asp:Content>
