/*
 * Checks the seed data read through MainWindowViewModel. The counts hold only while Northwind.db
 * in the working folder contains just the seed rows.
 */
using NorthwindGUI.WPF.Base;
using Xunit;

public class MainWindowViewModelTests
{
    [Fact]
    public void LoadsTheSeededEmployeesAndTheirOrders()
    {
        var viewModel = new MainWindowViewModel();

        Assert.Equal(4, viewModel.Employees.Count);
        Assert.Equal(7, viewModel.Orders.Count);
        Assert.All(viewModel.Orders, o => Assert.Contains(viewModel.Employees, e => e.EmployeeID == o.EmployeeID));
    }
}
