/*
 * Fills the window's grid data once it has loaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WPFDataGridPerformance
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var lines = Demodaten.CreateLines(10_000);
            // Assigning Source makes the CollectionViewSource build its view over the 10,000 rows
            // from Demodaten.
            var cvs = (CollectionViewSource)Resources["cvs"];
            cvs.Source = lines;
        }
    }

}
