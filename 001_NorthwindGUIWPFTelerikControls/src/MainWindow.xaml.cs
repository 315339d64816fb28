/*
 * Builds the main view model and keeps it in a field. Picking an employee in the tree filters the
 * order grid by that employee, and double-clicking an order opens a detail window on that view
 * model's model.
 */
using NorthwindGUI.Data;
using NorthwindGUI.WPF.Base;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows;

namespace NorthwindGUI.WPF.TelerikControls
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private MainWindowViewModel _viewModel;

        public MainWindow()
        {
            this.InitializeComponent();
            _viewModel = new MainWindowViewModel();
            this.DataContext = _viewModel;
        }
        
        private void RadTreeView_Selected(object sender, RadRoutedEventArgs e)
        {
            var currentEmployee = this.radTreeView.SelectedItem as Employee;

            var column = this.radGridView.Columns["EmployeeID"];
            var columnInfo = column.ColumnFilterDescriptor;

            // A selection that is not an Employee, or no selection, leaves currentEmployee null
            // and clears the EmployeeID filter.
            if (currentEmployee != null)
            {
                ((Telerik.Windows.Data.ISuspendNotifications)columnInfo).SuspendNotifications();

                // With notifications suspended, the grid refilters once for both the operator and
                // the value, not once for each.
                columnInfo.FieldFilter.Filter1.Operator = Telerik.Windows.Data.FilterOperator.IsEqualTo;
                columnInfo.FieldFilter.Filter1.Value = currentEmployee.EmployeeID;

                ((Telerik.Windows.Data.ISuspendNotifications)columnInfo).ResumeNotifications();
            }
            else
            {
                columnInfo.FieldFilter.Clear();
            }

        }
        
        private void radGridView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if(this.radGridView.SelectedItem == null)
                return;

            var selectedOrder = (Order)this.radGridView.SelectedItem;

            // Detail windows get the main window's model instance.
            var window = new DetailWindow(_viewModel.Model, selectedOrder);
            window.Show();
        }
    }
}
