<%@ Page Title="New product" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmNewProduct.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.SupplyChain.Product.FrmNewProduct" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>New product</h2>
    <asp:Label ID="LblStkCat" runat="server" Text="Category" />
    <asp:DropDownList ID="ddlStkCategory" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlStkCategory_SelectedIndexChanged" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="ddlStkCategory" InitialValue=" -- Select Category -- " ErrorMessage="Select a category." Display="Dynamic" /><br />
    <asp:Label ID="LblStkManu" runat="server" Text="Make / brand" /> <asp:TextBox ID="TxtStkMake" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="TxtStkMake" ErrorMessage="Make is required." Display="Dynamic" /><br />
    <asp:Label ID="LblStkModel" runat="server" Text="Model / type" /> <asp:TextBox ID="TxtStkModel" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="TxtStkModel" ErrorMessage="Model is required." Display="Dynamic" /><br />
    <asp:Label ID="LblStkROL" runat="server" Text="Re-order level" /> <asp:TextBox ID="TxtStkROL" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="TxtStkROL" ErrorMessage="Re-order level is required." Display="Dynamic" />
    <asp:RegularExpressionValidator ID="regNumber" runat="server" ControlToValidate="TxtStkROL" ValidationExpression="\d+" ErrorMessage="Whole number only." Display="Dynamic" />
    <asp:RangeValidator ID="rngROL" runat="server" ControlToValidate="TxtStkROL" Type="Integer" MinimumValue="0" MaximumValue="2147483647" ErrorMessage="Re-order level is too large." Display="Dynamic" /><br />
    <asp:Label ID="Label1" runat="server" Text="Part number" /> <asp:TextBox ID="txtPartNo" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator16" runat="server" ControlToValidate="txtPartNo" ErrorMessage="Part number is required." Display="Dynamic" /><br />
    Quantity on hand <asp:TextBox ID="TxtStkQOH" runat="server" /><br />
    Description <asp:TextBox ID="txtDesp" runat="server" TextMode="MultiLine" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtDesp" ErrorMessage="Description is required." Display="Dynamic" /><br />
    <asp:Panel ID="pnlParameters" runat="server" GroupingText="Parameters">
        <asp:GridView ID="gvPara" runat="server" />
        Name <asp:TextBox ID="txtParaName" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtParaName" ValidationGroup="Para" ErrorMessage="Name is required." Display="Dynamic" />
        Value <asp:TextBox ID="txtParaValue" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtParaValue" ValidationGroup="Para" ErrorMessage="Value is required." Display="Dynamic" />
        <asp:Button ID="btnParaSave" runat="server" Text="Add parameter" ValidationGroup="Para" OnClick="btnParaSave_Click" />
    </asp:Panel>
    <asp:Button ID="BtnCreate" runat="server" Text="Create" OnClick="BtnCreate_Click" />
</asp:Content>
