<%@ Page Language="C#" %>
<%-- Stand-in for a SharePoint web part page: both address book web parts in a zone. --%>
<%@ Register TagPrefix="WebPartPages" Namespace="Microsoft.SharePoint.WebPartPages" Assembly="Microsoft.SharePoint" %>
<%@ Register TagPrefix="AddressBook" Namespace="Telnenor.ActiveDirectoryLDAP.RubricaFilter" Assembly="Telnenor.ActiveDirectoryLDAP" %>
<%@ Register TagPrefix="AdvancedSearch" Namespace="Telnenor.ActiveDirectoryLDAP.ABAdvancedSearch" Assembly="Telnenor.ActiveDirectoryLDAP" %>
<html>
<head><title>Address book</title></head>
<body>
    <form id="hostForm" runat="server">
        <WebPartPages:WebPartZone ID="MainZone" runat="server">
            <ZoneTemplate>
                <AddressBook:RubricaFilter ID="AddressBookFilter" runat="server" />
                <AdvancedSearch:ABAdvancedSearch ID="ABAdvancedSearch" runat="server" />
            </ZoneTemplate>
        </WebPartPages:WebPartZone>
    </form>
</body>
</html>
