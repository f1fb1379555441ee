<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<form method="post">
FirstName <input name="FirstName" /> LastName <input name="LastName" /> Title <input name="Title" />
<input type="submit" value="Create" />
</form>
