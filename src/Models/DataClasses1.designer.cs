using System;
using System.Configuration;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace TelerikMvcApplication1.Models
{
    public class DataClasses1DataContext : DataContext
    {
        static ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["Northwind"];
        public DataClasses1DataContext() : base((System.Data.IDbConnection)Activator.CreateInstance(Type.GetType(setting.ProviderName), setting.ConnectionString))
        {
        }
        public Table<Employee> Employees;
    }
    [Table(Name = "Employees")]
    public class Employee
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int EmployeeID { get; set; }
        [Column] public string FirstName { get; set; }
        [Column] public string LastName { get; set; }
        [Column] public string Title { get; set; }
        [Column] public string City { get; set; }
        [Column] public string Country { get; set; }
        [Column] public string HomePhone { get; set; }
        [Column] public TimeSpan? StartTime { get; set; }
        [Column] public TimeSpan? EndTime { get; set; }
        [Column(IsVersion = true)] public Binary Timestamp { get; set; }
    }
}
