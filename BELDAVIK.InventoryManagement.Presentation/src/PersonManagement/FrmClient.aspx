<%@ Page Title="Client" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmClient.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.PersonManagement.FrmClient" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Client</h2>
    <asp:Label ID="LblClientCode" runat="server" Text="Client code" /> <asp:TextBox ID="TxtClientCode" runat="server" /><br />
    <asp:Label ID="LblClientName" runat="server" Text="Client name" /> <asp:TextBox ID="TxtClientName" runat="server" /><br />
    <asp:Label ID="LblAddrCategory" runat="server" Text="Address category" />
    <asp:DropDownList ID="CboAddrCategory" runat="server"><asp:ListItem>Office</asp:ListItem><asp:ListItem>Site</asp:ListItem><asp:ListItem>Billing</asp:ListItem></asp:DropDownList><br />
    <asp:Label ID="LblAddr" runat="server" Text="Address" /> <asp:TextBox ID="TxtAddr" runat="server" TextMode="MultiLine" /><br />
    <asp:Label ID="LblArea" runat="server" Text="Area" /> <asp:TextBox ID="TxtArea" runat="server" /><br />
    <asp:Label ID="LblCity" runat="server" Text="City" />
    <asp:DropDownList ID="CboCity" runat="server"><asp:ListItem>Mumbai</asp:ListItem><asp:ListItem>Pune</asp:ListItem><asp:ListItem>Ahmedabad</asp:ListItem><asp:ListItem>Delhi</asp:ListItem><asp:ListItem>Bengaluru</asp:ListItem><asp:ListItem>Chennai</asp:ListItem><asp:ListItem>Hyderabad</asp:ListItem><asp:ListItem>Kolkata</asp:ListItem></asp:DropDownList><br />
    <asp:Label ID="LblPincode" runat="server" Text="Pincode" /> <asp:TextBox ID="TxtPincode" runat="server" /><br />
    <asp:Label ID="LblState" runat="server" Text="State" />
    <asp:DropDownList ID="CboState" runat="server"><asp:ListItem>Maharashtra</asp:ListItem><asp:ListItem>Gujarat</asp:ListItem><asp:ListItem>Delhi</asp:ListItem><asp:ListItem>Uttar Pradesh</asp:ListItem><asp:ListItem>Karnataka</asp:ListItem><asp:ListItem>Tamil Nadu</asp:ListItem><asp:ListItem>Telangana</asp:ListItem><asp:ListItem>West Bengal</asp:ListItem></asp:DropDownList><br />
    <h3><asp:Label ID="LblContact" runat="server" Text="Contact" /></h3>
    <asp:Label ID="LblEmailID" runat="server" Text="E-mail" /> <asp:TextBox ID="TxtEmailID" runat="server" /><br />
    <asp:Label ID="LblTelNo" runat="server" Text="Telephone" /> <asp:TextBox ID="TxtTelNo" runat="server" /><br />
    <asp:Label ID="LblCellNo" runat="server" Text="Mobile" /> <asp:TextBox ID="TxtCellNo" runat="server" /><br />
    <asp:Button ID="BtnSave" runat="server" Text="Save" OnClick="BtnSave_Click" />
    <asp:Button ID="BtnClear" runat="server" Text="Clear" OnClick="BtnClear_Click" />
</asp:Content>
