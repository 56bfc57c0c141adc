/*
 * Code-behind for the main window; App shows it when no English language setting is read.
 */
using System.Windows;

namespace LORBELIX.View
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
