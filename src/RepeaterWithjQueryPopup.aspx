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
</body>
</html>
