/*
 * Employee row stored by NorthwindModel, with EmployeeID as its key.
 */
namespace NorthwindGUI.Data
{
    public class Employee
    {
        public int EmployeeID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
    }
}
