<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="System.Web.Mvc.Html" %>
<form method="post" action="/Employee/_Edit">
<%= Html.Hidden("EmployeeID") %><%= Html.Hidden("sTimestamp") %>
FirstName <%= Html.TextBox("FirstName") %> LastName <%= Html.TextBox("LastName") %>
startDateTime <%= Html.TextBox("startDateTime") %> endDateTime <%= Html.TextBox("endDateTime") %>
<input type="submit" value="Save" />
</form>
