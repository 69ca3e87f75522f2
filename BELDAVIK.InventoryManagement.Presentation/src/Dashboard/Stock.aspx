<%@ Page Title="Stock" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Stock.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Dashboard.Stock" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Stock</h2>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
        <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="true" AutoGenerateSelectButton="true" DataKeyNames="CatID" AllowPaging="true"
            OnPageIndexChanging="gvlist_PageIndexChanging" OnSelectedIndexChanged="gvlist_SelectedIndexChanged" />
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
