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
    }
}
