/*
 * English forgotten-password window, registered by App as ForgetPassword_english; it only loads
 * its XAML.
 */
using System.Windows;

namespace LORBELIX.View
{
    public partial class ForgetPasswordWindow_english : Window
    {
        public ForgetPasswordWindow_english()
        {
            InitializeComponent();
        }
    }
}
