<%@ Import Namespace="System.Web.Mvc" %>
<script runat="server">
    void Application_Start()
    {
        System.Web.Routing.RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Employee", action = "Index", id = UrlParameter.Optional });
    }
</script>
