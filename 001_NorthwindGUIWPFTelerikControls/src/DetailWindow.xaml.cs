using System.Windows;
using System.Windows.Controls;
using NorthwindGUI.Data;
using NorthwindGUI.WPF.Base;
using Telerik.Windows.Controls;

namespace NorthwindGUI.WPF.TelerikControls
{
    /// <summary>
    /// Interaction logic for DetailWindow.xaml
    /// </summary>
    public partial class DetailWindow : RadWindow
    {
        public DetailWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows the given order against the shared model; the parameterless constructor leaves
        /// DataContext unset.
        /// </summary>
        public DetailWindow(NorthwindModel model, Order order) : this()
        {
            this.DataContext = new DetailWindowViewModel{Model = model, Order = order};
        }

        private void EditButton_Click(object sender, RoutedEventArgs e)
        {
            // The edit window gets this window's model and order, so edits land in the shared order.
            var viewModel = (DetailWindowViewModel)this.DataContext;
            var window = new DataFormWindow(viewModel.Model, viewModel.Order);
            window.Show();
        }
    }
}
