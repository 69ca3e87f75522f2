<%@ Page Title="Product items" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="ProductDashboard.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Dashboard.ProductDashboard" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Product items</h2>
    <asp:Panel ID="Panel1" runat="server">
        <asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">Back to products</asp:LinkButton>
        <asp:GridView ID="gvDashboard" runat="server" AutoGenerateColumns="true" AllowPaging="true" OnPageIndexChanging="gvDashboard_PageIndexChanging" />
    </asp:Panel>
</asp:Content>
