/*
 * Opens the database, loads every employee and order into lists once, and keeps the context open
 * as Model.
 */
using System.Collections.Generic;
using System.Linq;
using NorthwindGUI.Data;

namespace NorthwindGUI.WPF.Base
{
    public class MainWindowViewModel
    {
        public MainWindowViewModel()
        {
            this.Model = new NorthwindModel();
            // ToList runs each query immediately, so the lists are snapshots that do not follow
            // later database changes.
            this.Employees = this.Model.Employees.ToList();
            this.Orders = this.Model.Orders.ToList();
        }

        public NorthwindModel Model { get; }
        public List<Employee> Employees { get; }
        public List<Order> Orders { get; }
    }
}
