<%@ Control Language="C#" AutoEventWireup="true" Inherits="Telnenor.ActiveDirectoryLDAP.ControlTemplates.Telnenor.ActiveDirectoryLDAP.MultiColumnPicker, Telnenor.ActiveDirectoryLDAP" %>
<select id="ExcludeList" runat="server" multiple="true" size="6"></select>
<button type="button" id="AddButton" runat="server">Add &gt;</button>
<button type="button" id="RemoveButton" runat="server">&lt; Remove</button>
<select id="IncludeList" runat="server" multiple="true" size="6"></select>
