/*
 * Serves employee records from one LINQ to SQL data context to MVC views and to Telerik grid
 * actions. The grid actions for select, edit, insert and delete each change the database, then
 * return the whole list from GetEmployees wrapped in a GridModel, so the grid redraws from fresh
 * data. Pending changes stay in the context until SubmitChanges. _Edit turns the grid's date-times
 * and string timestamp back into time-of-day offsets and a byte array.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using TelerikMvcApplication1.Models;
using Telerik.Web.Mvc;
namespace TelerikMvcApplication1.Controllers
{
    public class EmployeeController : Controller
    {
        //
        // GET: /Employee/
        DataClasses1DataContext dbContext = new DataClasses1DataContext();
        public ActionResult Index()
        {
            return View(GetEmployees());
        }
 
        //
        // GET: /Employee/Create
 
        public ActionResult Create()
        {
            return View();
        } 
 
        //
        // POST: /Employee/Create
        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }
        
        //
        // GET: /Employee/Edit/5
 
        public ActionResult Edit(int id)
        {
            return View();
        }
        [GridAction]
        public ActionResult _SelectPostCommentEditing()
        {
            return View(new GridModel(GetEmployees()));
        }
 
        [GridAction(GridName = "EmployeeGrid")]
        [HttpPost]
        public ActionResult _Edit(int employeeID, Models.EmployeeViewModel model)
        {
            // The grid sends the row timestamp as text (sTimestamp), built in GetEmployees by
            // TimestampToString; it is converted back to bytes here.
            model.timestamp = Utils.StringToTimestampArray(model.sTimestamp);
            // Inverse of GetEmployees, which adds Today to the stored offset: for example, today
            // at 09:30 minus today at midnight gives a TimeSpan of 09:30.
            model.startTime = model.startDateTime - System.DateTime.Today;
            model.endTime = model.endDateTime - System.DateTime.Today;
            // First throws if no employee has this ID.
            Employee originalEmployee = dbContext.Employees.First(e => e.EmployeeID == employeeID);
            originalEmployee.EndTime = model.endTime;
            originalEmployee.StartTime = model.startTime;
            originalEmployee.Timestamp = model.timestamp;
            originalEmployee.FirstName = model.FirstName;
            originalEmployee.LastName = model.LastName;
            TryUpdateModel(originalEmployee, new[] { "FirstName", "LastName" });
            dbContext.SubmitChanges();
            return View(new GridModel(GetEmployees()));
        }
 
        [GridAction(GridName = "EmployeeGrid")]
        [HttpPost]
        public ActionResult Delete(int id)
        {
            dbContext.Employees.DeleteOnSubmit(dbContext.Employees.First(e => e.EmployeeID == id));
            dbContext.SubmitChanges();
            return View(new GridModel(GetEmployees()));
        }
 
        [GridAction(GridName = "EmployeeGrid")]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult _Insert()
        {
            var employee = new Models.Employee();
            // Binds all posted values; the row is saved only when binding succeeds, and the list
            // is returned either way.
            if (TryUpdateModel(employee))
            {
                dbContext.Employees.InsertOnSubmit(employee);
                dbContext.SubmitChanges();
            }
            return View(new GridModel(GetEmployees()));
        }
        private IEnumerable<EmployeeViewModel> GetEmployees()
        {
             return dbContext.Employees.Select(e => new EmployeeViewModel() { 
                EmployeeID = e.EmployeeID,
                City = e.City,
                Country = e.Country,
                FirstName = e.FirstName,
                LastName = e.LastName,
                Title = e.Title,
                timestamp = e.Timestamp.ToArray(),
                startTime = e.StartTime??System.TimeSpan.Zero,
                endTime = e.EndTime??System.TimeSpan.Zero,
                startDateTime = System.DateTime.Today + e.StartTime,
                endDateTime = System.DateTime.Today + e.EndTime,
                HomePhone = e.HomePhone,
                sTimestamp = Utils.TimestampToString(e.Timestamp)
            }).OrderBy(e => e.EmployeeID);
        }
        
        [GridAction]
        public ActionResult _EmployeeSelect()
        {
            return View(new GridModel(GetEmployees()));
        }
    }
}
