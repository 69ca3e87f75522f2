<%@ Page Title="Search" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmSearch.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.PersonManagement.FrmSearch" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Search</h2>
    <asp:Label ID="LblType" runat="server" Text="Type" />
    <asp:DropDownList ID="CboType" runat="server"><asp:ListItem>Client</asp:ListItem><asp:ListItem>Customer</asp:ListItem><asp:ListItem>Employee</asp:ListItem><asp:ListItem>Vendor</asp:ListItem></asp:DropDownList><br />
    <asp:Label ID="LblName" runat="server" Text="Name" /> <asp:TextBox ID="TxtName" runat="server" /><br />
    <asp:Label ID="LblCity" runat="server" Text="City" /> <asp:TextBox ID="TxtCity" runat="server" /><br />
    <asp:Label ID="LblPincode" runat="server" Text="Pincode" /> <asp:TextBox ID="TxtPincode" runat="server" /><br />
    <asp:Label ID="LblState" runat="server" Text="State" /> <asp:TextBox ID="TxtState" runat="server" /><br />
    <asp:Button ID="BtnSearch" runat="server" Text="Search" OnClick="BtnSearch_Click" />
    <asp:Button ID="BtnCreate" runat="server" Text="Create" OnClick="BtnCreate_Click" />
    <asp:DataGrid ID="DgSearchResult" runat="server" />
</asp:Content>
