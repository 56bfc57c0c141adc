/*
 * English change-password window, registered by App under the ChangePassword_english key; it only
 * loads its XAML.
 */
using System.Windows;

namespace LORBELIX.View
{
    public partial class ChangePasswordWindow_english : Window
    {
        public ChangePasswordWindow_english()
        {
            InitializeComponent();
        }
    }
}
