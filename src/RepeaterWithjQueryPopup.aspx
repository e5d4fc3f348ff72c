<%@ Page Language="C#" Inherits="ASP.NETRepeaterWithPopup.RepeaterWithjQueryPopup" %>
<!DOCTYPE html>
<html>
<head><title>Employees</title></head>
<body>
<form id="form1" runat="server">
<asp:Repeater ID="rptEmployees" runat="server">
<ItemTemplate><p><a href="#" data-id='<%# Eval("EmployeeId") %>'><%# Eval("Name") %></a></p></ItemTemplate>
</asp:Repeater>
</form>
<div id="popup" style="display:none;position:fixed;top:20%;left:30%;padding:1em;background:#fff;border:1px solid">
<b class="Name"></b><p class="Location"></p><p class="Biography"></p><a href="#" id="close">Close</a>
</div>
<script src="node_modules/jquery/dist/jquery.min.js"></script>
<script>
$('#form1').on('click', 'a[data-id]', function () {
    $.ajax({ type: 'POST', url: 'RepeaterWithjQueryPopup.aspx/GetEmployeeDetails', contentType: 'application/json; charset=utf-8',
        data: JSON.stringify({ employeeId: $(this).attr('data-id') }), dataType: 'json' }).done(function (r) {
        // An empty answer means the employee was not found.
        var employee = r.d ? JSON.parse(r.d) : { Name: 'Employee not found.' };
        $.each(['Name', 'Location', 'Biography'], function (i, key) { $('#popup .' + key).text(employee[key] || ''); });
        $('#popup').show();
    });
    return false;
});
$('#close').click(function () { $('#popup').hide(); return false; });
</script>
</body>
</html>
