<%@ Application Codebehind="Global.asax.cs" Inherits="BELDAVIK.InventoryManagement.Presentation.Global" Language="C#" %>
