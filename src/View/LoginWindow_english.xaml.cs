/*
 * English login window, registered by App under the Login_english key; it only loads its XAML.
 */
using System.Windows;

namespace LORBELIX.View
{
    public partial class LoginWindow_english : Window
    {
        public LoginWindow_english()
        {
            InitializeComponent();
        }
    }
}
