<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<table>
<% foreach (TelerikMvcApplication1.Models.EmployeeViewModel e in (IEnumerable)Model) { %>
<tr><td><%= e.EmployeeID %></td><td><%: e.FirstName %></td><td><%: e.LastName %></td><td><%: e.Title %></td><td><%= e.startTime %></td><td><%= e.endTime %></td><td><a href="/Employee/Edit/<%= e.EmployeeID %>">Edit</a></td></tr>
<% } %>
</table>
<a href="/Employee/Create">Create</a>
