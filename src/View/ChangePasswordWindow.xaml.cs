/*
 * Code-behind whose constructor only loads the change-password window's XAML through
 * InitializeComponent.
 */
using System.Windows;

namespace LORBELIX.View
{
    public partial class ChangePasswordWindow : Window
    {
        public ChangePasswordWindow()
        {
            InitializeComponent();
        }
    }
}
