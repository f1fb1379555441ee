// Stand-in for Telerik's grid: JSON for its Ajax calls.
using System.Collections;
using System.Web.Mvc;
namespace Telerik.Web.Mvc
{
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            Data = data;
        }
        public IEnumerable Data { get; }
    }
    public class GridActionAttribute : ActionFilterAttribute
    {
        public string GridName { get; set; }
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            if (filterContext.Exception == null)
            {
                // Converts every request and ignores GridName, whereas Telerik's filter acts only
                // on Ajax calls.
                filterContext.Result = new JsonResult { Data = ((ViewResult)filterContext.Result).Model };
            }
        }
    }
}
