<%@ Page Title="Change Password" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="ChangePassword.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Account.ChangePassword" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Change password</h2>
    <asp:ChangePassword ID="ChangeUserPassword" runat="server" SuccessPageUrl="~/Account/ChangePasswordSuccess.aspx" CancelDestinationPageUrl="~/" ContinueDestinationPageUrl="~/Account/ChangePasswordSuccess.aspx" OnCancelButtonClick="ChangeUserPassword_CancelButtonClick" />
</asp:Content>
