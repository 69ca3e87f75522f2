<%@ Page Title="Part tickets" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Partticket.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Dashboard.Partticket" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Part tickets</h2>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
        <asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">Back to part ageing</asp:LinkButton>
        <asp:GridView ID="gvDashboard" runat="server" AutoGenerateColumns="true" AllowPaging="true" OnPageIndexChanging="gvDashboard_PageIndexChanging" />
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
