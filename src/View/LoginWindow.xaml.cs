/*
 * Code-behind whose constructor only loads the login window's XAML through InitializeComponent.
 */
using System.Windows;

namespace LORBELIX.View
{
    public partial class LoginWindow : Window
    {
        public LoginWindow()
        {
            InitializeComponent();
        }
    }
}
