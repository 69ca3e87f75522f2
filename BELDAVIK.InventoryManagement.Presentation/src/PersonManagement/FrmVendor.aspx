<%@ Page Title="Vendor" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmVendor.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.PersonManagement.FrmVendor" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Vendor</h2>
    <asp:Label ID="LblVendorType" runat="server" Text="Vendor type" />
    <asp:DropDownList ID="CboType" runat="server"><asp:ListItem>Supplier</asp:ListItem><asp:ListItem>Manufacturer</asp:ListItem><asp:ListItem>Service provider</asp:ListItem></asp:DropDownList><br />
    <asp:Label ID="LblVendorCode" runat="server" Text="Vendor code" /> <asp:TextBox ID="TxtVendorCode" runat="server" /><br />
    <asp:Label ID="LblVendorName" runat="server" Text="Vendor name" /> <asp:TextBox ID="VendorName" runat="server" /><br />
    <asp:Label ID="LblBusType" runat="server" Text="Business type" /> <asp:TextBox ID="TxtBusType" runat="server" /><br />
    <asp:Label ID="LblContact" runat="server" Text="Contact" /> <asp:TextBox ID="TxtContact" runat="server" />
    <a id="LinkContact" runat="server" href="~/PersonManagement/FrmSearch.aspx">Search contact</a><br />
    <asp:Label ID="LblAddrCategory" runat="server" Text="Address category" />
    <asp:DropDownList ID="CboCategory" runat="server"><asp:ListItem>Office</asp:ListItem><asp:ListItem>Site</asp:ListItem><asp:ListItem>Billing</asp:ListItem></asp:DropDownList><br />
    <asp:Label ID="LblAddress" runat="server" Text="Address" /> <asp:TextBox ID="TxtAddress" runat="server" TextMode="MultiLine" /><br />
    <asp:Label ID="LblArea" runat="server" Text="Area" /> <asp:TextBox ID="TxtArea" runat="server" /><br />
    <asp:Label ID="LblCity" runat="server" Text="City" />
    <asp:DropDownList ID="CboCity" runat="server"><asp:ListItem>Mumbai</asp:ListItem><asp:ListItem>Pune</asp:ListItem><asp:ListItem>Ahmedabad</asp:ListItem><asp:ListItem>Delhi</asp:ListItem><asp:ListItem>Bengaluru</asp:ListItem><asp:ListItem>Chennai</asp:ListItem><asp:ListItem>Hyderabad</asp:ListItem><asp:ListItem>Kolkata</asp:ListItem></asp:DropDownList><br />
    <asp:Label ID="LblPincode" runat="server" Text="Pincode" /> <asp:TextBox ID="TxtPincode" runat="server" /><br />
    <asp:Label ID="LblState" runat="server" Text="State" />
    <asp:DropDownList ID="CboState" runat="server"><asp:ListItem>Maharashtra</asp:ListItem><asp:ListItem>Gujarat</asp:ListItem><asp:ListItem>Delhi</asp:ListItem><asp:ListItem>Uttar Pradesh</asp:ListItem><asp:ListItem>Karnataka</asp:ListItem><asp:ListItem>Tamil Nadu</asp:ListItem><asp:ListItem>Telangana</asp:ListItem><asp:ListItem>West Bengal</asp:ListItem></asp:DropDownList><br />
    <asp:Label ID="LblTelNo" runat="server" Text="Telephone" /> <asp:TextBox ID="TxtTelNo" runat="server" /><br />
    <asp:Label ID="LblEmail" runat="server" Text="E-mail" /> <asp:TextBox ID="TxtEmail" runat="server" /><br />
    <asp:Label ID="LblCellNo" runat="server" Text="Mobile" /> <asp:TextBox ID="TxtCellNo" runat="server" /><br />
    <asp:Label ID="LblFaxNo" runat="server" Text="Fax" /> <asp:TextBox ID="TxtFax" runat="server" /><br />
    <asp:Label ID="LblPanNo" runat="server" Text="PAN no." /> <asp:TextBox ID="TxtPanNo" runat="server" /><br />
    <asp:Label ID="LblSrvTaxRgNo" runat="server" Text="Service tax reg. no." /> <asp:TextBox ID="TxtSrvTaxRgNo" runat="server" /><br />
    <asp:Label ID="LblVatTinNo" runat="server" Text="VAT TIN no." /> <asp:TextBox ID="TxtVatTinNo" runat="server" /><br />
    <asp:Label ID="LblCstTinNo" runat="server" Text="CST TIN no." /> <asp:TextBox ID="TxtCSTTINNO" runat="server" /><br />
    <asp:Label ID="LblIECNo" runat="server" Text="IEC no." /> <asp:TextBox ID="TxtIECNo" runat="server" /><br />
    <asp:Label ID="LblRemark" runat="server" Text="Remark" /> <asp:TextBox ID="TxtRemark" runat="server" TextMode="MultiLine" /><br />
    <asp:Label ID="LblProposedBy" runat="server" Text="Proposed by" /> <asp:TextBox ID="TxtProposedBy" runat="server" /><br />
    <asp:Label ID="LblProjectName" runat="server" Text="Project name" /> <asp:TextBox ID="TxtProjectName" runat="server" /><br />
    <asp:Label ID="LblApprovedBy" runat="server" Text="Approved by" /> <asp:TextBox ID="TxtApprovedBy" runat="server" /><br />
    <asp:Label ID="LblCrDays" runat="server" Text="Credit days" />
    <asp:DropDownList ID="CboCrDays" runat="server"><asp:ListItem>0</asp:ListItem><asp:ListItem>15</asp:ListItem><asp:ListItem>30</asp:ListItem><asp:ListItem>45</asp:ListItem><asp:ListItem>60</asp:ListItem><asp:ListItem>90</asp:ListItem></asp:DropDownList><br />
    <asp:Button ID="BtnSave" runat="server" Text="Save" OnClick="BtnSave_Click" />
    <asp:Button ID="BtnClear" runat="server" Text="Clear" OnClick="BtnClear_Click" />
</asp:Content>
