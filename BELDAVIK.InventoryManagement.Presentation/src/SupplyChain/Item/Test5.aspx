<%@ Page Title="Stock by warehouse" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Test5.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item.Test5" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Stock by warehouse</h2>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
    <asp:Label ID="LblState" runat="server" Text="State" /> <asp:DropDownList ID="ddlState" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlState_SelectedIndexChanged" />
    <asp:Label ID="LblWarehouse" runat="server" Text="Warehouse" /> <asp:DropDownList ID="ddlWarehouse" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged" />
    <asp:Label ID="LblProduct" runat="server" Text="Product" /> <asp:DropDownList ID="ddlStocks" runat="server" />
    <asp:Button ID="Button1" runat="server" Text="Show" OnClick="Button1_Click" />
    <div id="gvCenter" runat="server">
        <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="false" AllowPaging="true" DataKeyNames="ProductID,WareHouseID"
            OnPageIndexChanging="gvlist_PageIndexChanging" OnSelectedIndexChanged="gvlist_SelectedIndexChanged"
            OnDataBound="gvlist_OnDataBound" OnRowDataBound="gvlist_RowDataBound">
            <Columns>
                <asp:CommandField ShowSelectButton="true" />
                <asp:BoundField DataField="WareHouseID" HeaderText="ID" />
                <asp:BoundField DataField="WareHouseName" HeaderText="Warehouse" />
                <asp:BoundField DataField="ProductName" HeaderText="Product" />
                <asp:BoundField DataField="TotalQuantity" HeaderText="Total" />
                <asp:BoundField DataField="AvailableQuantity" HeaderText="Available" />
            </Columns>
        </asp:GridView>
    </div>
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
