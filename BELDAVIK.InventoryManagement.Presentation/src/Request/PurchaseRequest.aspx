<%@ Page Title="Purchase requests" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="PurchaseRequest.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Request.PurchaseRequest" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Purchase requests</h2>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="gvList" runat="server" AutoGenerateColumns="true" EmptyDataText="No requests." />
    </asp:Panel>
</asp:Content>
