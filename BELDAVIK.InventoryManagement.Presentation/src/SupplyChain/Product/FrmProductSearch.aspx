<%@ Page Title="Search products" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmProductSearch.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.SupplyChain.Product.FrmProductSearch" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Search products</h2>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
    <asp:Label ID="LblStkCat" runat="server" Text="Category" />
    <asp:DropDownList ID="CboStkCat" runat="server" AutoPostBack="true" OnSelectedIndexChanged="CboStkCat_SelectedIndexChanged" />
    <asp:Label ID="LblStkSubCat" runat="server" Text="Model / type" />
    <asp:DropDownList ID="CboStkProduct" runat="server" AutoPostBack="true" OnSelectedIndexChanged="CboStkProduct_SelectedIndexChanged" />
    <asp:Label ID="Label1" runat="server" Text="Parameter" />
    <asp:DropDownList ID="ddlParameters" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlParameters_SelectedIndexChanged" />
    <asp:Label ID="Label2" runat="server" Text="Value" />
    <asp:DropDownList ID="ddlValue" runat="server" />
    <asp:Button ID="BtnSearch" runat="server" Text="Search" OnClick="BtnSearch_Click" />
    <div id="gvProductlist" runat="server">
        <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="false" AllowPaging="true" DataKeyNames="ProductID"
            OnPageIndexChanging="gvlist_PageIndexChanging" OnSelectedIndexChanged="gvlist_SelectedIndexChanged">
            <Columns>
                <asp:CommandField ShowSelectButton="true" />
                <asp:BoundField DataField="ProductID" HeaderText="ID" />
                <asp:BoundField DataField="ProductName" HeaderText="Product" />
                <asp:BoundField DataField="CatName" HeaderText="Category" />
                <asp:BoundField DataField="PartNumber" HeaderText="Part number" />
                <asp:BoundField DataField="Make_Brand" HeaderText="Make" />
                <asp:BoundField DataField="Model_Type" HeaderText="Model" />
                <asp:BoundField DataField="ROL" HeaderText="ROL" />
                <asp:BoundField DataField="Description" HeaderText="Description" />
                <asp:BoundField DataField="ProductCount" HeaderText="Items" />
            </Columns>
        </asp:GridView>
        <asp:GridView ID="gvParameter" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="ParameterName" HeaderText="Parameter" />
                <asp:BoundField DataField="ParameterValue" HeaderText="Value" />
            </Columns>
        </asp:GridView>
    </div>
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
