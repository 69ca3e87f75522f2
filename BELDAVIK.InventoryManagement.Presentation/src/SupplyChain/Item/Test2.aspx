<%@ Page Title="Items of a product in a warehouse" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Test2.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item.Test2" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Items of a product in a warehouse</h2>
    <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="true" />
</asp:Content>
