<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Sign in - BELDAVIK Inventory Management</title>
</head>
<body>
    <form id="form1" runat="server" defaultbutton="btnLogin">
    <img id="AppLogo" runat="server" src="~/Content/logo.png" alt="BELDAVIK Inventory Management" />
    <asp:Panel ID="Panel1" runat="server">
        <h2>Sign in</h2>
        <p>User name<br />
            <asp:TextBox ID="txtUserName" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtUserName" ErrorMessage="User name is required." Display="Dynamic" /></p>
        <p>Password<br />
            <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtPassword" ErrorMessage="Password is required." Display="Dynamic" /></p>
        <p><asp:Label ID="lblError" runat="server" ForeColor="Red" /></p>
        <asp:Button ID="btnLogin" runat="server" Text="Sign in" OnClick="btnLogin_Click" />
    </asp:Panel>
    </form>
</body>
</html>
