<%@ Page Title="Customer" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmCustomer.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.PersonManagement.FrmCustomer" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Customer</h2>
    <asp:Label ID="LblCustCode" runat="server" Text="Customer code" /> <asp:TextBox ID="TxtCustCode" runat="server" /><br />
    <asp:Label ID="LblCustName" runat="server" Text="Customer name" /> <asp:TextBox ID="TxtCustName" runat="server" /><br />
    <asp:Label ID="LblSONo" runat="server" Text="SO no." /> <asp:TextBox ID="TxtSONo" runat="server" /><br />
    <asp:Label ID="LblClientName" runat="server" Text="Client name" /> <asp:TextBox ID="TxtClientName" runat="server" />
    <a id="SearchClient" runat="server" href="~/PersonManagement/FrmSearch.aspx">Search client</a><br />
    <asp:Label ID="LblProject" runat="server" Text="Project" /> <asp:TextBox ID="TxtProject" runat="server" /><br />
    <asp:Label ID="LblAddrCategory" runat="server" Text="Address category" />
    <asp:DropDownList ID="CboAddrCategory" runat="server"><asp:ListItem>Office</asp:ListItem><asp:ListItem>Site</asp:ListItem><asp:ListItem>Billing</asp:ListItem></asp:DropDownList><br />
    <asp:Label ID="LblAddr" runat="server" Text="Address" /> <asp:TextBox ID="TxtAddr" runat="server" TextMode="MultiLine" /><br />
    <asp:Label ID="LblArea" runat="server" Text="Area" /> <asp:TextBox ID="TxtArea" runat="server" /><br />
    <asp:Label ID="LblCity" runat="server" Text="City" />
    <asp:DropDownList ID="CboCity" runat="server"><asp:ListItem>Mumbai</asp:ListItem><asp:ListItem>Pune</asp:ListItem><asp:ListItem>Ahmedabad</asp:ListItem><asp:ListItem>Delhi</asp:ListItem><asp:ListItem>Bengaluru</asp:ListItem><asp:ListItem>Chennai</asp:ListItem><asp:ListItem>Hyderabad</asp:ListItem><asp:ListItem>Kolkata</asp:ListItem></asp:DropDownList><br />
    <asp:Label ID="LblPincode" runat="server" Text="Pincode" /> <asp:TextBox ID="TxtPincode" runat="server" /><br />
    <asp:Label ID="LblState" runat="server" Text="State" />
    <asp:DropDownList ID="CboState" runat="server"><asp:ListItem>Maharashtra</asp:ListItem><asp:ListItem>Gujarat</asp:ListItem><asp:ListItem>Delhi</asp:ListItem><asp:ListItem>Uttar Pradesh</asp:ListItem><asp:ListItem>Karnataka</asp:ListItem><asp:ListItem>Tamil Nadu</asp:ListItem><asp:ListItem>Telangana</asp:ListItem><asp:ListItem>West Bengal</asp:ListItem></asp:DropDownList><br />
    <asp:Label ID="LblEmailID" runat="server" Text="E-mail" /> <asp:TextBox ID="TxtEmailID" runat="server" /><br />
    <asp:Label ID="LblMobileNo" runat="server" Text="Mobile" /> <asp:TextBox ID="TxtMobileNo" runat="server" /><br />
    <asp:Label ID="LblTelephoneNo" runat="server" Text="Telephone" /> <asp:TextBox ID="TxtTelephoneNo" runat="server" /><br />
    <asp:Label ID="LblFaxNo" runat="server" Text="Fax" /> <asp:TextBox ID="TxtFaxNo" runat="server" /><br />
    <asp:Button ID="BtnSave" runat="server" Text="Save" OnClick="BtnSave_Click" />
    <asp:Button ID="BtnClear" runat="server" Text="Clear" OnClick="BtnClear_Click" />
</asp:Content>
