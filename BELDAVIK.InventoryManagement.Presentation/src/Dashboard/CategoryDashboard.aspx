<%@ Page Title="Stock by category" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="CategoryDashboard.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Dashboard.CategoryDashboard" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Stock by category</h2>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="gvDashboard" runat="server" AutoGenerateColumns="true" AutoGenerateSelectButton="true" DataKeyNames="CatID" AllowPaging="true"
            OnPageIndexChanging="gvDashboard_PageIndexChanging" OnSelectedIndexChanged="gvDashboard_SelectedIndexChanged" />
    </asp:Panel>
</asp:Content>
