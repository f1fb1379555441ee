<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<table>
<% foreach (TelerikMvcApplication1.Models.EmployeeViewModel e in (IEnumerable)Model) { %>
<tr><td><%= e.EmployeeID %><td><%: e.FirstName %><td><%: e.LastName %><td><%: e.Title %><td><%= e.startTime %><td><%= e.endTime %>
<% } %>
</table>
