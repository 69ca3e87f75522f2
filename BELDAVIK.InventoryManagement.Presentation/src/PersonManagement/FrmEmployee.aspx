<%@ Page Title="Employee" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="FrmEmployee.aspx.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.PersonManagement.FrmEmployee" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Employee</h2>
    <asp:Image ID="EmpPic" runat="server" AlternateText="Photo" Width="120" /><br />
    <asp:Label ID="LblChoosePic" runat="server" Text="Photo (.jpg, .jpeg, .png, .gif, .bmp)" />
    <asp:FileUpload ID="TxtUploadFile" runat="server" />
    <asp:Button ID="BtnAddImage" runat="server" Text="Add photo" OnClick="BtnAddImage_Click" /><br />
    <asp:Label ID="LblEmpCode" runat="server" Text="Employee code" /> <asp:TextBox ID="TxtEmpCode" runat="server" /><br />
    <asp:Label ID="LblEmpName" runat="server" Text="Employee name" /> <asp:TextBox ID="TxtEmpName" runat="server" /><br />
    <asp:Label ID="LblBU" runat="server" Text="Business unit" /> <asp:TextBox ID="TxtBU" runat="server" /><br />
    <asp:Label ID="LblDept" runat="server" Text="Department" /> <asp:TextBox ID="TxtDept" runat="server" /><br />
    <asp:Label ID="LblRptMgr" runat="server" Text="Reporting manager" /> <asp:TextBox ID="TxtRptMgr" runat="server" /><br />
    <asp:Label ID="LblEmailId" runat="server" Text="E-mail" /> <asp:TextBox ID="TxtEmailID" runat="server" /><br />
    <asp:Label ID="LblTelNo" runat="server" Text="Telephone" /> <asp:TextBox ID="TxtTelNo" runat="server" /><br />
    <asp:Label ID="LblCellNo" runat="server" Text="Mobile" /> <asp:TextBox ID="TxtCellNo" runat="server" /><br />
    <asp:Label ID="LblSite" runat="server" Text="Site" />
    <asp:DropDownList ID="CboSite" runat="server"><asp:ListItem>Head office</asp:ListItem><asp:ListItem>Branch office</asp:ListItem><asp:ListItem>Warehouse</asp:ListItem><asp:ListItem>Customer site</asp:ListItem></asp:DropDownList><br />
    <asp:Label ID="LblSiteAddr" runat="server" Text="Site address" /> <asp:TextBox ID="TxtSiteAddr" runat="server" TextMode="MultiLine" /><br />
    <asp:Label ID="LblArea" runat="server" Text="Area" /> <asp:TextBox ID="TxtArea" runat="server" /><br />
    <asp:Label ID="LblCity" runat="server" Text="City" />
    <asp:DropDownList ID="CboCity" runat="server"><asp:ListItem>Mumbai</asp:ListItem><asp:ListItem>Pune</asp:ListItem><asp:ListItem>Ahmedabad</asp:ListItem><asp:ListItem>Delhi</asp:ListItem><asp:ListItem>Bengaluru</asp:ListItem><asp:ListItem>Chennai</asp:ListItem><asp:ListItem>Hyderabad</asp:ListItem><asp:ListItem>Kolkata</asp:ListItem></asp:DropDownList><br />
    <asp:Label ID="LblPincode" runat="server" Text="Pincode" /> <asp:TextBox ID="TxtPincode" runat="server" /><br />
    <asp:Label ID="LblState" runat="server" Text="State" />
    <asp:DropDownList ID="CboState" runat="server"><asp:ListItem>Maharashtra</asp:ListItem><asp:ListItem>Gujarat</asp:ListItem><asp:ListItem>Delhi</asp:ListItem><asp:ListItem>Uttar Pradesh</asp:ListItem><asp:ListItem>Karnataka</asp:ListItem><asp:ListItem>Tamil Nadu</asp:ListItem><asp:ListItem>Telangana</asp:ListItem><asp:ListItem>West Bengal</asp:ListItem></asp:DropDownList><br />
    <asp:Button ID="BtnSave" runat="server" Text="Save" OnClick="BtnSave_Click" />
    <asp:Button ID="BtnCancel" runat="server" Text="Cancel" OnClick="BtnCancel_Click" />
    <asp:Button ID="BtnBack" runat="server" Text="Back" />
</asp:Content>
