<%@ Page Title="Part requests" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmPartRequestList.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Request.FrmPartRequestList" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2><asp:Label ID="lblHeader" runat="server" /></h2>
    <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="true" AutoGenerateSelectButton="true" DataKeyNames="PRID" AllowPaging="true"
        OnSelectedIndexChanged="gvlist_SelectedIndexChanged" OnPageIndexChanging="gvlist_PageIndexChanging" EmptyDataText="No requests." />
</asp:Content>
