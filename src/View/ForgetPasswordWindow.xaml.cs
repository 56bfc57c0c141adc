/*
 * Code-behind whose constructor only loads the forgotten-password window's XAML through
 * InitializeComponent.
 */
using System.Windows;

namespace LORBELIX.View
{
    public partial class ForgetPasswordWindow : Window
    {
        public ForgetPasswordWindow()
        {
            InitializeComponent();
        }
    }
}
