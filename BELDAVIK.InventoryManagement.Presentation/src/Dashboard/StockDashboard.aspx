<%@ Page Title="Stock by product" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="StockDashboard.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Dashboard.StockDashboard" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Stock by product</h2>
    <asp:Panel ID="Panel1" runat="server">
        <asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">Back to categories</asp:LinkButton>
        <asp:GridView ID="gvDashboard" runat="server" AutoGenerateColumns="true" AutoGenerateSelectButton="true" DataKeyNames="ProductID" AllowPaging="true"
            OnPageIndexChanging="gvDashboard_PageIndexChanging" OnSelectedIndexChanged="gvDashboard_SelectedIndexChanged" />
    </asp:Panel>
</asp:Content>
