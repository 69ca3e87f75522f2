<%@ Page Title="Home" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="_Default.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation._Default" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>BELDAVIK Inventory Management</h2>
    <p>Part requests, stock, products, warehouses and transfers. Choose a page from the menu.</p>
</asp:Content>
