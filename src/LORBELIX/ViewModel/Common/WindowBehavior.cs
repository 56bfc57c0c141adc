/*
 * Closes the attached Window when its Close dependency property becomes true, which lets a view
 * model close a window through a binding.
 */
using System.Windows;
using System.Windows.Interactivity;

namespace LORBELIX.ViewModel.Common
{
    public class WindowBehavior : Behavior<Window>
    {
        public bool Close
        {
            get { return (bool)GetValue(CloseProperty); }
            set { SetValue(CloseProperty, value); }
        }

        public static readonly DependencyProperty CloseProperty =
            DependencyProperty.Register("Close", typeof(bool), typeof(WindowBehavior), new PropertyMetadata(false, OnCloseChanged));

        private static void OnCloseChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var win = ((WindowBehavior)d).AssociatedObject;
            // The callback runs only when the value changes, so a second true with no false in
            // between does nothing.
            if ((bool)e.NewValue)
            {
                win.Close();
            }
        }
    }
}
