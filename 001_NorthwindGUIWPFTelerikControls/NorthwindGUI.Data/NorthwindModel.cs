/*
 * Opens a SQLite Northwind database through Entity Framework Core and seeds it with four employees
 * and seven orders. Creating a NorthwindModel also creates the database on first use. The view
 * models then query the two sets.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace NorthwindGUI.Data
{
    /// <summary>
    /// The Northwind database in the file Northwind.db of the working folder, created and seeded
    /// the first time a model is made.
    /// </summary>
    public class NorthwindModel : DbContext
    {
        public NorthwindModel()
        {
            // EnsureCreated builds the schema and seed rows only when the database does not exist
            // yet. An existing Northwind.db is left as it is, so changes to the seed data below
            // reach only a new file.
            this.Database.EnsureCreated();
        }

        public DbSet<Employee> Employees { get; set; }
        public DbSet<Order> Orders { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // The relative path is resolved against the process working folder, so each run uses
            // the Northwind.db of the folder it starts in.
            optionsBuilder.UseSqlite("Data Source=Northwind.db");
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // HasData needs every key set explicitly. IDs run 1, 3, 4, 5, with no employee 2.
            modelBuilder.Entity<Employee>().HasData(
                new Employee { EmployeeID = 1, LastName = "Davolio", FirstName = "Nancy" },
                new Employee { EmployeeID = 3, LastName = "Leverling", FirstName = "Janet" },
                new Employee { EmployeeID = 4, LastName = "Peacock", FirstName = "Margaret" },
                new Employee { EmployeeID = 5, LastName = "Buchanan", FirstName = "Steven" });
            // Each order's EmployeeID is one of the seeded employees; for example, orders 10248
            // and 10254 both belong to employee 5.
            modelBuilder.Entity<Order>().HasData(
                new Order { OrderID = 10248, CustomerID = "VINET", EmployeeID = 5, OrderDate = new DateTime(1996, 7, 4), ShipCity = "Reims", Freight = 32.38m },
                new Order { OrderID = 10250, CustomerID = "HANAR", EmployeeID = 4, OrderDate = new DateTime(1996, 7, 8), ShipCity = "Rio de Janeiro", Freight = 65.83m },
                new Order { OrderID = 10251, CustomerID = "VICTE", EmployeeID = 3, OrderDate = new DateTime(1996, 7, 8), ShipCity = "Lyon", Freight = 41.34m },
                new Order { OrderID = 10252, CustomerID = "SUPRD", EmployeeID = 4, OrderDate = new DateTime(1996, 7, 9), ShipCity = "Charleroi", Freight = 51.30m },
                new Order { OrderID = 10253, CustomerID = "HANAR", EmployeeID = 3, OrderDate = new DateTime(1996, 7, 10), ShipCity = "Rio de Janeiro", Freight = 58.17m },
                new Order { OrderID = 10254, CustomerID = "CHOPS", EmployeeID = 5, OrderDate = new DateTime(1996, 7, 11), ShipCity = "Bern", Freight = 22.98m },
                new Order { OrderID = 10258, CustomerID = "ERNSH", EmployeeID = 1, OrderDate = new DateTime(1996, 7, 17), ShipCity = "Graz", Freight = 140.51m });
        }
    }
}
