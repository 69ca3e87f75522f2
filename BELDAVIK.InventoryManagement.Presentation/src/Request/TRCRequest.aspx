<%@ Page Title="TRC requests" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="TRCRequest.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Request.TRCRequest" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>TRC requests</h2>
    <asp:GridView ID="gvList" runat="server" AutoGenerateColumns="true" EmptyDataText="No requests." />
</asp:Content>
