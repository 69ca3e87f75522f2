<%@ Page Title="Search warehouses" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmSearchWearhouse.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.SupplyChain.Wearhouse.FrmSearchWearhouse" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Search warehouses</h2>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
    <asp:Label ID="LblState" runat="server" Text="State" /> <asp:DropDownList ID="ddlState" runat="server" />
    <asp:Label ID="LblCity" runat="server" Text="City" /> <asp:TextBox ID="TxtCity" runat="server" />
    <asp:Label ID="LblWHName" runat="server" Text="Area" /> <asp:TextBox ID="TxtWHArea" runat="server" />
    <asp:Label ID="LblPincode" runat="server" Text="Pincode" /> <asp:TextBox ID="TxtPincode" runat="server" />
    <asp:Button ID="BtnSearch" runat="server" Text="Search" OnClick="BtnSearch_Click" />
    <div id="gvSearchList" runat="server">
        <asp:GridView ID="gvList" runat="server" AutoGenerateColumns="false" AllowPaging="true" OnPageIndexChanging="gvList_PageIndexChanging">
            <Columns>
                <asp:BoundField DataField="WareHouseID" HeaderText="ID" />
                <asp:BoundField DataField="WareHouseName" HeaderText="Warehouse" />
                <asp:BoundField DataField="InchargeName" HeaderText="Incharge" />
                <asp:BoundField DataField="InchargeContact" HeaderText="Incharge contact" />
                <asp:BoundField DataField="SCMCoordinatorName" HeaderText="SCM coordinator" />
                <asp:BoundField DataField="SCMCoordinatorContact" HeaderText="Coordinator contact" />
                <asp:BoundField DataField="AreaManager" HeaderText="Area manager" />
                <asp:BoundField DataField="Address" HeaderText="Address" />
                <asp:BoundField DataField="City" HeaderText="City" />
                <asp:BoundField DataField="Pincode" HeaderText="Pincode" />
                <asp:BoundField DataField="Area" HeaderText="Area" />
                <asp:BoundField DataField="StateName" HeaderText="State" />
                <asp:BoundField DataField="Zone" HeaderText="Zone" />
                <asp:BoundField DataField="Remarks" HeaderText="Remarks" />
            </Columns>
        </asp:GridView>
    </div>
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
