<%@ Page Title="Log in" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Account.Login" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Log in</h2>
    <asp:Login ID="LoginUser" runat="server" EnableViewState="false" RenderOuterTable="false">
        <LayoutTemplate>
            <p style="color:Red"><asp:Literal ID="FailureText" runat="server" /></p>
            <p>User name<br /><asp:TextBox ID="UserName" runat="server" />
                <asp:RequiredFieldValidator ID="UserNameRequired" runat="server" ControlToValidate="UserName" ErrorMessage="User name is required." ValidationGroup="LoginUser" /></p>
            <p>Password<br /><asp:TextBox ID="Password" runat="server" TextMode="Password" />
                <asp:RequiredFieldValidator ID="PasswordRequired" runat="server" ControlToValidate="Password" ErrorMessage="Password is required." ValidationGroup="LoginUser" /></p>
            <p><asp:CheckBox ID="RememberMe" runat="server" Text="Keep me logged in" /></p>
            <asp:Button ID="LoginButton" runat="server" CommandName="Login" Text="Log in" ValidationGroup="LoginUser" OnClick="LoginButton_Click" />
        </LayoutTemplate>
    </asp:Login>
</asp:Content>
