<%@ Page Title="Search part requests" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmPartRequestSearch.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Request.FrmPartRequestSearch" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Part requests</h2>
    <a id="LnkNewPartRequest" runat="server" href="~/Request/FrmPartRequest.aspx">New part request</a>
    <p><asp:Label ID="LblSRNO" runat="server" Text="Ticket no." /> <asp:TextBox ID="TxtSRNO" runat="server" />
        <asp:Label ID="LblReqStatus" runat="server" Text="Status" />
        <asp:DropDownList ID="ddlReqStatus" runat="server">
            <asp:ListItem Value="">All</asp:ListItem><asp:ListItem>Open</asp:ListItem><asp:ListItem>On-Hold</asp:ListItem><asp:ListItem>Closed</asp:ListItem>
        </asp:DropDownList>
        <asp:Button ID="BtnSearch" runat="server" Text="Search" OnClick="BtnSearch_Click" /></p>
    <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="false" DataKeyNames="PRID" AllowPaging="true" EmptyDataText="No requests."
        OnSelectedIndexChanged="gvlist_SelectedIndexChanged" OnPageIndexChanging="gvlist_PageIndexChanging" OnRowDataBound="gvlist_RowDataBound">
        <Columns>
            <asp:CommandField ShowSelectButton="true" SelectText="Open" />
            <asp:BoundField DataField="PRID" HeaderText="Request" />
            <asp:BoundField DataField="BELDAVIKTicketID" HeaderText="Ticket no." />
            <asp:BoundField DataField="CreatedOn" HeaderText="Created on" />
            <asp:BoundField DataField="PRStatus" HeaderText="Status" />
            <asp:BoundField DataField="StatusReasonName" HeaderText="Status reason" />
            <asp:BoundField DataField="RequiredFor" HeaderText="Required for" />
            <asp:BoundField DataField="DispatchLocation" HeaderText="Dispatch location" />
            <asp:BoundField DataField="SiteIncharge" HeaderText="Site incharge" />
            <asp:BoundField DataField="SiteContactNo" HeaderText="Site contact no." />
            <asp:BoundField DataField="SiteAddress" HeaderText="Site address" />
        </Columns>
    </asp:GridView>
</asp:Content>
