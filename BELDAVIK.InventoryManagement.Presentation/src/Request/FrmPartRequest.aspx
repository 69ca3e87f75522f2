<%@ Page Title="New part request" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmPartRequest.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Request.FrmPartRequest" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>New part request</h2>
    <table>
        <tr><td><asp:Label ID="LblReqFor" runat="server" Text="Required for" /></td>
            <td><asp:DropDownList ID="ddlReqFor" runat="server"><asp:ListItem>On Call</asp:ListItem><asp:ListItem>AMC</asp:ListItem><asp:ListItem>Stand By</asp:ListItem></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="LblSRNo" runat="server" Text="Ticket no." /></td>
            <td><asp:TextBox ID="txtDSMID" runat="server" AutoPostBack="true" OnTextChanged="txtDSMID_TextChanged" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtDSMID" ErrorMessage="Enter the ticket no." ValidationGroup="Request" Display="Dynamic" />
                <asp:Label ID="lblMessage" runat="server" ForeColor="Red" /></td></tr>
        <tr><td><asp:Label ID="Label3" runat="server" Text="Client case ID" /></td><td><asp:TextBox ID="txtClientCaseID" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="Label6" runat="server" Text="Client" /></td><td><asp:TextBox ID="txtClient" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="Label1" runat="server" Text="Project group" /></td><td><asp:TextBox ID="txtPrjGrp" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="Label2" runat="server" Text="Customer" /></td><td><asp:TextBox ID="txtCustomer" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="Label4" runat="server" Text="Category" /></td><td><asp:TextBox ID="txtCat" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="Label5" runat="server" Text="Sub category" /></td><td><asp:TextBox ID="txtSubCat" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblPart" runat="server" Text="Make" /></td><td><asp:TextBox ID="txtMake" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblPartQty" runat="server" Text="Model" /></td><td><asp:TextBox ID="txtModel" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblSiteContact" runat="server" Text="Site incharge" /></td><td><asp:TextBox ID="txtSiteIncharge" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblCntMobNo" runat="server" Text="Site contact no." /></td><td><asp:TextBox ID="txtSiteContactNo" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblSiteAddr" runat="server" Text="Site address" /></td><td><asp:TextBox ID="TxtSiteAddr" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LblState" runat="server" Text="State" /></td>
            <td><asp:TextBox ID="txtState" runat="server" ReadOnly="true" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtState" ErrorMessage="Enter a ticket that is present" ValidationGroup="Request" Display="Dynamic" /></td></tr>
        <tr><td>Stock in state</td><td><asp:DropDownList ID="ddlState" runat="server" /></td></tr>
        <tr><td>Part category</td>
            <td><asp:DropDownList ID="ddlProductCategory" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlProductCategory_SelectedIndexChanged" /></td></tr>
        <tr><td><asp:Label ID="Label7" runat="server" Text="Part make" /></td>
            <td><asp:DropDownList ID="ddlProductMake" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlProductMake_SelectedIndexChanged"><asp:ListItem Text=" -- Select Make -- " Value="0" /></asp:DropDownList>
                <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="ddlProductMake" InitialValue="0" ErrorMessage="Select the make" ValidationGroup="Request" Display="Dynamic" /></td></tr>
        <tr><td><asp:Label ID="Label9" runat="server" Text="Part model" /></td>
            <td><asp:DropDownList ID="ddlProductModel" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlProductModel_SelectedIndexChanged"><asp:ListItem Text=" -- Select Model -- " Value="0" /></asp:DropDownList>
                <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="ddlProductModel" InitialValue="0" ErrorMessage="Select the model" ValidationGroup="Request" Display="Dynamic" /></td></tr>
        <tr><td><asp:Label ID="Label10" runat="server" Text="Dispatch location" /></td>
            <td><asp:DropDownList ID="ddlDispatchLoca" runat="server"><asp:ListItem>Site</asp:ListItem><asp:ListItem>Warehouse</asp:ListItem></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="Label8" runat="server" Text="Dispatch address" /></td><td><asp:TextBox ID="txtDispatchAddress" runat="server" TextMode="MultiLine" /></td></tr>
    </table>
    <asp:Button ID="BtnSubmit" runat="server" Text="Submit" OnClick="BtnSubmit_Click" ValidationGroup="Request" />
    <asp:Panel ID="pnlStock" runat="server">
        <h3>Stock</h3>
        <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="true" AllowPaging="true" OnPageIndexChanging="gvlist_PageIndexChanging" EmptyDataText="No stock." />
    </asp:Panel>
</asp:Content>
