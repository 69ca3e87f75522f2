<%@ Page Title="Part ageing" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="PartAgeing.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Dashboard.PartAgeing" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Part ageing</h2>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" AllowPaging="true" OnPageIndexChanging="GridView1_PageIndexChanging" OnSelectedIndexChanged="OnSelectedIndexChanged">
        <Columns>
            <asp:BoundField DataField="RequiredFor" HeaderText="Request for" />
            <asp:TemplateField HeaderText="Open requests"><ItemTemplate><asp:Label ID="lblCountry" runat="server" Text='<%# Eval("Total") %>' /></ItemTemplate></asp:TemplateField>
            <asp:CommandField ShowSelectButton="true" />
        </Columns>
    </asp:GridView>
    <asp:Label ID="lblValues" runat="server" />
    <div id="Oncall" runat="server">
        <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="false" OnSelectedIndexChanged="gvlist_OnSelectedIndexChanged">
            <Columns>
                <asp:BoundField DataField="RequiredFor" HeaderText="Request for" />
                <asp:TemplateField HeaderText="Status reason"><ItemTemplate><asp:Label ID="lblCountry" runat="server" Text='<%# Eval("StatusReason") %>' /></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="Days0to2" HeaderText="0-2 days" /><asp:BoundField DataField="Days3to7" HeaderText="3-7 days" />
                <asp:BoundField DataField="Days8to15" HeaderText="8-15 days" /><asp:BoundField DataField="Above15Days" HeaderText="Above 15 days" />
                <asp:BoundField DataField="Total" HeaderText="Total" />
                <asp:CommandField ShowSelectButton="true" />
            </Columns>
        </asp:GridView>
    </div>
    <div id="AMC" runat="server">
        <asp:GridView ID="gvlist1" runat="server" AutoGenerateColumns="false" OnSelectedIndexChanged="gvlist1_OnSelectedIndexChanged">
            <Columns>
                <asp:BoundField DataField="RequiredFor" HeaderText="Request for" />
                <asp:TemplateField HeaderText="Status reason"><ItemTemplate><asp:Label ID="lblCountry" runat="server" Text='<%# Eval("StatusReason") %>' /></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="Days0to2" HeaderText="0-2 days" /><asp:BoundField DataField="Days3to7" HeaderText="3-7 days" />
                <asp:BoundField DataField="Days8to15" HeaderText="8-15 days" /><asp:BoundField DataField="Above15Days" HeaderText="Above 15 days" />
                <asp:BoundField DataField="Total" HeaderText="Total" />
                <asp:CommandField ShowSelectButton="true" />
            </Columns>
        </asp:GridView>
    </div>
    <div id="Stand_by" runat="server">
        <asp:GridView ID="gvlist2" runat="server" AutoGenerateColumns="false" OnSelectedIndexChanged="gvlist2_OnSelectedIndexChanged">
            <Columns>
                <asp:BoundField DataField="RequiredFor" HeaderText="Request for" />
                <asp:TemplateField HeaderText="Status reason"><ItemTemplate><asp:Label ID="lblCountry" runat="server" Text='<%# Eval("StatusReason") %>' /></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="Days0to2" HeaderText="0-2 days" /><asp:BoundField DataField="Days3to7" HeaderText="3-7 days" />
                <asp:BoundField DataField="Days8to15" HeaderText="8-15 days" /><asp:BoundField DataField="Above15Days" HeaderText="Above 15 days" />
                <asp:BoundField DataField="Total" HeaderText="Total" />
                <asp:CommandField ShowSelectButton="true" />
            </Columns>
        </asp:GridView>
    </div>
    <div id="allFinal" runat="server">
        <asp:GridView ID="gvlist3" runat="server" AutoGenerateColumns="false" OnSelectedIndexChanged="gvlist3_OnSelectedIndexChanged">
            <Columns>
                <asp:BoundField DataField="RequiredFor" HeaderText="Request for" />
                <asp:TemplateField HeaderText="Status reason"><ItemTemplate><asp:Label ID="lblCountry" runat="server" Text='<%# Eval("StatusReason") %>' /></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="Days0to2" HeaderText="0-2 days" /><asp:BoundField DataField="Days3to7" HeaderText="3-7 days" />
                <asp:BoundField DataField="Days8to15" HeaderText="8-15 days" /><asp:BoundField DataField="Above15Days" HeaderText="Above 15 days" />
                <asp:BoundField DataField="Total" HeaderText="Total" />
                <asp:CommandField ShowSelectButton="true" />
            </Columns>
        </asp:GridView>
    </div>
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
