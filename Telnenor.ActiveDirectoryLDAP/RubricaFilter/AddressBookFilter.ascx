<%@ Control Language="C#" AutoEventWireup="true" Inherits="Telnenor.ActiveDirectoryLDAP.RubricaFilter.RubricaFilterUserControl, Telnenor.ActiveDirectoryLDAP" %>
<input type="text" id="rubricaFilterBox" onkeyup="rubricaFilterShow(this.value)" />
<table id="rubricaFilterTable">
    <thead><tr><th>Name</th><th>Mail</th></tr></thead>
    <tbody></tbody>
</table>
<script type="text/javascript">
    function rubricaFilterShow(text) {
        var body = document.getElementById('rubricaFilterTable').tBodies[0];
        body.innerHTML = '';
        text = text.toLowerCase();
        for (var i = 0; i < mydata.length; i++) {
            var u = mydata[i];
            if ((u.Name + ' ' + u.Mail).toLowerCase().indexOf(text) < 0)
                continue;
            var row = body.insertRow(-1);
            row.insertCell(-1).appendChild(document.createTextNode(u.Name));
            row.insertCell(-1).appendChild(document.createTextNode(u.Mail));
        }
    }
    rubricaFilterShow('');
</script>
