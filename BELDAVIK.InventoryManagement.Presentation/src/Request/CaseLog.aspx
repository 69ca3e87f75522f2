<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CaseLog.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Request.CaseLog" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Case log</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:Panel ID="Panel1" runat="server">
        <p>Type: <asp:Label ID="lblType" runat="server" /></p>
        <p>Title: <asp:Label ID="lblTitle" runat="server" /></p>
        <p>Description: <asp:Label ID="lblDescription" runat="server" /></p>
        <p>Created by: <asp:Label ID="lblCreatedBy" runat="server" /></p>
        <p>Created on: <asp:Label ID="lblCreatedOn" runat="server" /></p>
        <p>Next step: <asp:Label ID="lblNextStep" runat="server" /></p>
    </asp:Panel>
    </form>
</body>
</html>
