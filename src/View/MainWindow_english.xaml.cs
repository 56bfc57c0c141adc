/*
 * English main window, shown by App when the registry language value is english.
 */
using System.Windows;

namespace LORBELIX.View
{
    public partial class MainWindow_english : Window
    {
        public MainWindow_english()
        {
            InitializeComponent();
        }
    }
}
