<%@ Page Title="Search items" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmItemSearch.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item.FrmItemSearch" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Search items</h2>
    Category <asp:DropDownList ID="ddlCategory" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlCategory_SelectedIndexChanged" />
    Product <asp:DropDownList ID="ddlStocks" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlStocks_SelectedIndexChanged" />
    Warehouse <asp:DropDownList ID="ddlWarehouse" runat="server" />
    <asp:Button ID="BtnSearch" runat="server" Text="Search" OnClick="BtnSearch_Click" />
    <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="false" AllowPaging="true" DataKeyNames="PRID"
        OnPageIndexChanging="gvlist_PageIndexChanging" OnSelectedIndexChanged="gvlist_SelectedIndexChanged">
        <Columns>
            <asp:CommandField ShowSelectButton="true" SelectText="Open" />
            <asp:BoundField DataField="ItemID" HeaderText="Item" />
            <asp:BoundField DataField="ProductName" HeaderText="Product" />
            <asp:BoundField DataField="AssetCode" HeaderText="Asset code" />
            <asp:BoundField DataField="SerialNumber" HeaderText="Serial number" />
            <asp:BoundField DataField="PartNumber" HeaderText="Part number" />
            <asp:BoundField DataField="WareHouseName" HeaderText="Warehouse" />
            <asp:BoundField DataField="PurchaseType" HeaderText="Purchase type" />
            <asp:BoundField DataField="ItemStatus" HeaderText="Status" />
            <asp:BoundField DataField="PRID" HeaderText="Part request" />
        </Columns>
    </asp:GridView>
</asp:Content>
