<%@ Page Title="Standby tickets" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmStandbyRequest.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Request.FrmStandbyRequest" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Standby tickets</h2>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="true" EmptyDataText="No requests." />
    </asp:Panel>
</asp:Content>
