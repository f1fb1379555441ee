<%@ Import Namespace="System.Web.Mvc" %>
<%@ Import Namespace="System.Web.Routing" %>
<script runat="server">
    void Application_Start()
    {
        RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Employee", action = "Index", id = UrlParameter.Optional });
    }
</script>
