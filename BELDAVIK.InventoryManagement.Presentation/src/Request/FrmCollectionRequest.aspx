<%@ Page Title="Faulty collections" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmCollectionRequest.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Request.FrmCollectionRequest" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Faulty collections</h2>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="gvList" runat="server" AutoGenerateColumns="true" EmptyDataText="No requests." AllowPaging="true" OnPageIndexChanging="gvlist_PageIndexChanging" />
    </asp:Panel>
</asp:Content>
