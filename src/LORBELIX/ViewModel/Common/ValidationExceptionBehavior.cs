/*
 * Counts the validation errors that are active under a FrameworkElement and tells the element's
 * DataContext whether there are none. OnAttached listens for the bubbling Validation.ErrorEvent.
 * Each Added error raises the count and each Removed error lowers it, and IsValid becomes true
 * only when the count is zero.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace LORBELIX.ViewModel.Common
{
    /// <summary>
    /// 使用Behavior处理数据验证失败
    /// </summary>
    public class ValidationExceptionBehavior : Behavior<FrameworkElement>
    {
        private int _validationExceptionCount;
        protected override void OnAttached()
        {
            // Validation.ErrorEvent is raised only for bindings that have NotifyOnValidationError
            // enabled.
            AssociatedObject.AddHandler(Validation.ErrorEvent, new EventHandler<ValidationErrorEventArgs>(OnValidationError));
        }
        /// <summary>
        /// 目标Binding的绑定属性的DataContext必须派生于 接口，否则默认数据验证通过
        /// </summary>
        /// <returns></returns>
        private IValidationExceptionHandler GetValidationExceptionHandler()
        {
            return AssociatedObject.DataContext as IValidationExceptionHandler;
        }

        private void OnValidationError(object sender, ValidationErrorEventArgs e)
        {
            try
            {
                var validationExceptionHandler = GetValidationExceptionHandler();//获取目标手动实现接口

                var element = e.OriginalSource as UIElement;

                // The event is skipped, and the count left unchanged, when the DataContext does
                // not implement the interface or the source is not a UIElement.
                if (validationExceptionHandler == null || element == null)
                    return;

                if (e.Action == ValidationErrorEventAction.Added)
                {
                    _validationExceptionCount++;
                }
                else if (e.Action == ValidationErrorEventAction.Removed)
                {
                    _validationExceptionCount--;
                }

                validationExceptionHandler.IsValid = _validationExceptionCount == 0;
            }
            catch { }
        }
    }
}
