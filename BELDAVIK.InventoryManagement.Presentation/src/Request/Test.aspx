<%@ Page Title="Move rows" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Test.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Request.Test" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Move rows</h2>
    From state <asp:DropDownList ID="ddlState1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlState_SelectedIndexChanged" />
    warehouse <asp:DropDownList ID="ddlWarehouse" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged" /><br />
    To state <asp:DropDownList ID="ddlState2" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlState2_SelectedIndexChanged" />
    warehouse <asp:DropDownList ID="ddlWarehouse2" runat="server" />
    <asp:GridView ID="gvlist" runat="server" AutoGenerateColumns="false" DataKeyNames="SNo" AllowPaging="true" OnPageIndexChanging="gvdetails_PageIndexChanging">
        <Columns>
            <asp:TemplateField><ItemTemplate><asp:CheckBox ID="chk" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:BoundField DataField="ProductID" HeaderText="Product ID" />
            <asp:BoundField DataField="ProductName" HeaderText="Product" />
            <asp:BoundField DataField="WareHouseID" HeaderText="Warehouse ID" />
            <asp:BoundField DataField="WareHouseName" HeaderText="Warehouse" />
            <asp:BoundField DataField="ItemStatus" HeaderText="Status" />
            <asp:BoundField DataField="TotalQuantity" HeaderText="Total" />
            <asp:BoundField DataField="AvailableQuantity" HeaderText="Available" />
        </Columns>
    </asp:GridView>
    <asp:Button ID="btnMoveDown" runat="server" Text="Move down" OnClick="btnMoveDown_Click" />
    <asp:Button ID="btnMoveUp" runat="server" Text="Move up" OnClick="btnMoveUp_Click" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:GridView ID="gvTranferRows" runat="server" AutoGenerateColumns="false" DataKeyNames="SNo" AllowPaging="true" OnPageIndexChanging="gvTranferRows_PageIndexChanging">
        <Columns>
            <asp:TemplateField><ItemTemplate><asp:CheckBox ID="chk" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Product ID"><ItemTemplate><asp:Label ID="ProductID" runat="server" Text='<%# Eval("ProductID") %>' /></ItemTemplate></asp:TemplateField>
            <asp:BoundField DataField="ProductName" HeaderText="Product" />
            <asp:BoundField DataField="WareHouseName" HeaderText="Warehouse" />
            <asp:BoundField DataField="AvailableQuantity" HeaderText="Available" />
        </Columns>
    </asp:GridView>
</asp:Content>
