<%@ Page Title="About" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="About.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.About" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>About</h2>
    <p>BELDAVIK Inventory Management: part requests raised from help-desk tickets, stock inward and outward,
       products, warehouses and transfers between them.</p>
</asp:Content>
