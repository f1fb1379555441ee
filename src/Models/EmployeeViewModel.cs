/*
 * Holds one employee's fields, giving start and end times both as TimeSpan and as DateTime, and
 * the row version both as raw bytes and as a string.
 */
using System;
namespace TelerikMvcApplication1.Models
{
    public class EmployeeViewModel
    {
        public int EmployeeID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Title { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string HomePhone { get; set; }
        public TimeSpan? startTime { get; set; }
        public TimeSpan? endTime { get; set; }
        public DateTime? startDateTime { get; set; }
        public DateTime? endDateTime { get; set; }
        public byte[] timestamp { get; set; }
        public string sTimestamp { get; set; }
    }
}
