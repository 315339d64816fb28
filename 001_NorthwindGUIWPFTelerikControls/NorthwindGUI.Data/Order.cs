/*
 * Order row keyed by OrderID. EmployeeID matches an Employee only by value, since no navigation
 * property links them.
 */
using System;

namespace NorthwindGUI.Data
{
    public class Order
    {
        public int OrderID { get; set; }
        public string CustomerID { get; set; }
        public int EmployeeID { get; set; }
        public DateTime OrderDate { get; set; }
        public string ShipCity { get; set; }
        public decimal Freight { get; set; }
    }
}
