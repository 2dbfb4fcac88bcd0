<%@ Page Language="C#" AutoEventWireup="true" Inherits="Telnenor.ActiveDirectoryLDAP.Layouts.exportPage, Telnenor.ActiveDirectoryLDAP" %>
<%@ Register TagPrefix="Telnenor" TagName="MultiColumnPicker" Src="~/_CONTROLTEMPLATES/Telnenor/ActiveDirectoryLDAP/MultiColumnPicker.ascx" %>
<html>
<head><title>Export</title></head>
<body onload="retriveData()">
    <form id="exportForm" runat="server">
        <input type="hidden" id="hiddenField" runat="server" />
        <Telnenor:MultiColumnPicker ID="mcp" runat="server" Visible="false" />
        <p>
            <a id="advancedSearch" runat="server">Advanced search</a>
            <a id="exportButton" runat="server">Export</a>
        </p>
    </form>
</body>
</html>
