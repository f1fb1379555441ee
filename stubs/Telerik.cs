// Stand-in for Telerik's grid: answers its Ajax calls with the GridModel as JSON.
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
            var view = filterContext.Result as ViewResult;
            if (view != null)
            {
                filterContext.Result = new JsonResult { Data = view.Model };
            }
        }
    }
}
