/*
 * Maps one integer binding onto several radio buttons by comparing their text forms, so bound
 * value 2 with parameter "2" checks that button.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace LORBELIX.View
{
    /// <summary>
    /// 单选按钮组：绑定的整数值等于按钮的值（ConverterParameter）时选中
    /// </summary>
    public class IntToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && value.ToString() == parameter.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returning DoNothing on uncheck keeps the cleared button from overwriting the value
            // written by the newly checked one.
            return (bool)value ? int.Parse(parameter.ToString()) : Binding.DoNothing;
        }
    }
}
