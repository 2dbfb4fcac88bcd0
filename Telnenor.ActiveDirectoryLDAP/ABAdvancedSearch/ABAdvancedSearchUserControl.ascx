<%@ Control Language="C#" AutoEventWireup="true" Inherits="Telnenor.ActiveDirectoryLDAP.ABAdvancedSearch.ABAdvancedSearchUserControl, Telnenor.ActiveDirectoryLDAP" %>
<%@ Register TagPrefix="SharePoint" Namespace="Microsoft.SharePoint.WebControls" Assembly="Microsoft.SharePoint" %>
<SharePoint:ScriptLink ID="ScriptLink1" runat="server" Name="sp.js" />
<table id="abSearchTable">
    <thead>
        <tr><th>Name</th><th>Mail</th></tr>
        <tr><td><input type="text" onkeyup="abSearchShow()" /></td><td><input type="text" onkeyup="abSearchShow()" /></td></tr>
    </thead>
    <tbody></tbody>
</table>
<a href="#" onclick="abSearchExport(); return false;">Export</a>
<script type="text/javascript">
    var abSearchColumns = ['Name', 'Mail'];
    var abSearchShown = [];
    function abSearchShow() {
        var table = document.getElementById('abSearchTable');
        var boxes = table.tHead.getElementsByTagName('input');
        var body = table.tBodies[0];
        body.innerHTML = '';
        abSearchShown = [];
        for (var i = 0; i < mydata.length; i++) {
            var match = true;
            for (var c = 0; c < abSearchColumns.length; c++)
                if (mydata[i][abSearchColumns[c]].toLowerCase().indexOf(boxes[c].value.toLowerCase()) < 0)
                    match = false;
            if (!match)
                continue;
            abSearchShown.push(mydata[i]);
            var row = body.insertRow(-1);
            for (var c = 0; c < abSearchColumns.length; c++)
                row.insertCell(-1).appendChild(document.createTextNode(mydata[i][abSearchColumns[c]]));
        }
    }
    function abSearchExport() {
        var args = '[(' + abSearchColumns.join(')(') + ')]';
        for (var i = 0; i < abSearchShown.length; i++) {
            args += '[';
            for (var c = 0; c < abSearchColumns.length; c++)
                args += '(' + encodeURIComponent(abSearchShown[i][abSearchColumns[c]]).replace(/\(/g, '%28').replace(/\)/g, '%29') + ')';
            args += ']';
        }
        SP.UI.ModalDialog.showModalDialog({ url: '/_layouts/exportPage.aspx', title: 'Export', args: args, width: 500, height: 300 });
    }
    abSearchShow();
</script>
