<%@ Page Title="New warehouse" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmWearhouse.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.SupplyChain.Wearhouse.FrmWearhouse" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>New warehouse</h2>
    <asp:Label ID="LblState" runat="server" Text="State" /> <asp:DropDownList ID="ddlState" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="ddlState" InitialValue=" -- Select State -- " ErrorMessage="Select the state." Display="Dynamic" /><br />
    <asp:Label ID="LblCity" runat="server" Text="City" /> <asp:TextBox ID="txtCity" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtCity" ErrorMessage="City is required." Display="Dynamic" /><br />
    <asp:Label ID="LblDistrict" runat="server" Text="Area" /> <asp:TextBox ID="txtArea" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtArea" ErrorMessage="Area is required." Display="Dynamic" /><br />
    <asp:Label ID="LblWHAddress" runat="server" Text="Address" /> <asp:TextBox ID="TxtAddress" runat="server" TextMode="MultiLine" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="TxtAddress" ErrorMessage="Address is required." Display="Dynamic" /><br />
    <asp:Label ID="LblPincode" runat="server" Text="Pincode" /> <asp:TextBox ID="TxtPincode" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="TxtPincode" ErrorMessage="Pincode is required." Display="Dynamic" /><br />
    <asp:Label ID="LblRegion" runat="server" Text="Region" />
    <asp:DropDownList ID="ddlRegion" runat="server"><asp:ListItem>-- Select Region --</asp:ListItem><asp:ListItem>North</asp:ListItem><asp:ListItem>South</asp:ListItem><asp:ListItem>East</asp:ListItem><asp:ListItem>West</asp:ListItem></asp:DropDownList>
    <asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="ddlRegion" InitialValue="-- Select Region --" ErrorMessage="Select the region." Display="Dynamic" /><br />
    <asp:Label ID="LblPrimaryContact" runat="server" Text="Incharge name" /> <asp:TextBox ID="txtInchargeName" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator8" runat="server" ControlToValidate="txtInchargeName" ErrorMessage="Incharge name is required." Display="Dynamic" /><br />
    <asp:Label ID="LblSecondaryContact" runat="server" Text="Incharge contact" /> <asp:TextBox ID="txtInchargeContact" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator9" runat="server" ControlToValidate="txtInchargeContact" ErrorMessage="Incharge contact is required." Display="Dynamic" /><br />
    <asp:Label ID="LblAM" runat="server" Text="SCM coordinator name" /> <asp:TextBox ID="txtCoordinatorName" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator10" runat="server" ControlToValidate="txtCoordinatorName" ErrorMessage="Coordinator name is required." Display="Dynamic" /><br />
    <asp:Label ID="LblRM" runat="server" Text="SCM coordinator contact" /> <asp:TextBox ID="txtCoordinatorContact" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator11" runat="server" ControlToValidate="txtCoordinatorContact" ErrorMessage="Coordinator contact is required." Display="Dynamic" /><br />
    <asp:Label ID="LblRemark" runat="server" Text="Remarks" /> <asp:TextBox ID="TxtRemark" runat="server" TextMode="MultiLine" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator12" runat="server" ControlToValidate="TxtRemark" ErrorMessage="Remarks are required." Display="Dynamic" /><br />
    <asp:Button ID="BtnCreate" runat="server" Text="Create" OnClick="BtnCreate_Click" />
</asp:Content>
