/*
 * Lets a PasswordBox's password reach a view model in both directions. The attached Password
 * property carries the value. When that property changes, OnPasswordPropertyChanged copies it into
 * the box; when the user types, PasswordBoxBehavior copies the box's text back into the property,
 * which a binding can pass on. Each side writes only when the two values differ, which stops the
 * two handlers from setting off each other in an endless loop.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace LORBELIX.ViewModel.Common
{
    /// <summary>
    /// 上述方式只适用于MVVM的单向绑定（即仅允许ViewModel向View传值，反之不允许）不适用于双向绑定的情况，所以我们定义它的依赖属性，即PasswordBoxHelper
    /// </summary>
    public static class PasswordBoxHelper
    {
        /// <summary>
        /// The default is an empty string, so an unset property reads as "" rather than null.
        /// </summary>
        public static readonly DependencyProperty PasswordProperty =
           DependencyProperty.RegisterAttached("Password",
           typeof(string), typeof(PasswordBoxHelper),
           new PropertyMetadata("", OnPasswordPropertyChanged));

        public static string GetPassword(DependencyObject obj)
        {
            return (string)obj.GetValue(PasswordProperty);
        }

        public static void SetPassword(DependencyObject obj, string value)
        {
            obj.SetValue(PasswordProperty, value);
        }

        private static void OnPasswordPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var passwordBox = sender as PasswordBox;
            var newPassword = (string)e.NewValue;
            if (passwordBox != null && passwordBox.Password != newPassword)
                passwordBox.Password = newPassword;
        }
    }

    /// <summary>
    /// 封装了密码框的通用行为。
    /// </summary>
    public class PasswordBoxBehavior : Behavior<PasswordBox>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.PasswordChanged += OnPasswordChanged;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            // Removes the handler added in OnAttached, so the detached box stops updating the
            // attached property.
            AssociatedObject.PasswordChanged -= OnPasswordChanged;
        }

        private static void OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            var passwordBox = sender as PasswordBox;
            var password = PasswordBoxHelper.GetPassword(passwordBox);
            if (passwordBox != null && passwordBox.Password != password)
                PasswordBoxHelper.SetPassword(passwordBox, passwordBox.Password);
        }
    }
}
