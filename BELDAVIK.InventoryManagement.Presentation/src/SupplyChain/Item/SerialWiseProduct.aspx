<%@ Page Title="Items by serial number" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="SerialWiseProduct.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item.SerialWiseProduct" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Items by serial number</h2>
    Serial number <asp:TextBox ID="TxtSerial" runat="server" />
    <asp:Button ID="BtnSearch" runat="server" Text="Search" OnClick="BtnSearch_Click" />
    <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="false" AllowPaging="true" DataKeyNames="ProductID,WareHouseID"
        OnPageIndexChanging="gvlist_PageIndexChanging" OnSelectedIndexChanged="gvlist_SelectedIndexChanged">
        <Columns>
            <asp:BoundField DataField="SerialNumber" HeaderText="Serial number" />
            <asp:BoundField DataField="ProductName" HeaderText="Product" />
            <asp:BoundField DataField="WareHouseName" HeaderText="Warehouse" />
            <asp:CommandField ShowSelectButton="true" Visible="false" />
            <asp:BoundField DataField="AssetCode" HeaderText="Asset code" />
            <asp:BoundField DataField="PartNumber" HeaderText="Part number" />
            <asp:BoundField DataField="ItemStatus" HeaderText="Status" />
        </Columns>
    </asp:GridView>
</asp:Content>
