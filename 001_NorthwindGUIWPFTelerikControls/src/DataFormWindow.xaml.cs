/*
 * A Telerik window that binds to a view model holding a Northwind model and one order.
 */
using NorthwindGUI.Data;
using NorthwindGUI.WPF.Base;
using Telerik.Windows.Controls;

namespace NorthwindGUI.WPF.TelerikControls
{
    /// <summary>
    /// Interaction logic for DataFormWindow.xaml
    /// </summary>
    public partial class DataFormWindow : RadWindow
    {
        public DataFormWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the parameterless constructor first, which loads the XAML, and then sets the
        /// context.
        /// </summary>
        public DataFormWindow(NorthwindModel model, Order order) : this()
        {
            this.DataContext = new DetailWindowViewModel{Model = model, Order = order};
        }
    }
}
