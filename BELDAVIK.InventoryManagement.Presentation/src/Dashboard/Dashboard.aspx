<%@ Page Title="Dashboard" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Dashboard.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Dashboard.Dashboard" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Part requests</h2>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
    <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="true" />
    <asp:Button ID="btnSubmit" runat="server" Text="Search" OnClick="btnSubmit_Click" CausesValidation="false" />
    <div id="Oncall" runat="server">
        <asp:Label ID="LblState" runat="server" Text="Request for" />
        <asp:DropDownList ID="ddl_Request_Status" runat="server">
            <asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>All</asp:ListItem><asp:ListItem>On Call</asp:ListItem><asp:ListItem>AMC</asp:ListItem><asp:ListItem>Stand By</asp:ListItem>
        </asp:DropDownList>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="ddl_Request_Status" ErrorMessage="Select request for" ValidationGroup="Search" />
        <asp:Label ID="Label1" runat="server" Text="Status reason" />
        <asp:DropDownList ID="ddl_Status_Reason" runat="server">
            <asp:ListItem Value="">-- Select --</asp:ListItem><asp:ListItem>All</asp:ListItem><asp:ListItem Value="1">Request Raised</asp:ListItem><asp:ListItem Value="2">Pending Purchase</asp:ListItem><asp:ListItem Value="3">Part Allocated</asp:ListItem><asp:ListItem Value="4">Sent for Testing</asp:ListItem><asp:ListItem Value="5">Sent for Repair</asp:ListItem><asp:ListItem Value="6">Tested OK</asp:ListItem><asp:ListItem Value="7">Pending Dispatch</asp:ListItem><asp:ListItem Value="8">Dispatched</asp:ListItem><asp:ListItem Value="9">Faulty Part Collected</asp:ListItem><asp:ListItem Value="10">Delivered</asp:ListItem><asp:ListItem Value="11">Closed</asp:ListItem>
        </asp:DropDownList>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="ddl_Status_Reason" ErrorMessage="Select status reason" ValidationGroup="Search" />
        <asp:Button ID="btnSearch" runat="server" Text="Show" OnClick="btnSearch_Click" ValidationGroup="Search" />
    </div>
    <div id="DashGridView1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="true" AllowPaging="true" OnPageIndexChanging="GridView1_PageIndexChanging" />
        <asp:Button ID="Button1" runat="server" Text="Refresh" OnClick="Button1_Click" ValidationGroup="Search" />
    </div>
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
