/*
 * Converts between an enum value and a bool so that each bound control stands for one member named
 * in the converter parameter. For example, value DownloadStatus.Completed with parameter
 * "Completed" gives true, and with "Fail" gives false.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace LanroTor.Helpers;

public class EnumBooleanConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (parameter is not string enumString) return DependencyProperty.UnsetValue;
        if (!Enum.IsDefined(value.GetType(), value)) return DependencyProperty.UnsetValue;

        // The parameter is parsed into the runtime type of the bound value, so the same converter
        // works for any enum.
        var enumValue = Enum.Parse(value.GetType(), enumString);
        return enumValue.Equals(value);
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (parameter is not string enumString) return DependencyProperty.UnsetValue;
        // A false value returns Binding.DoNothing, so the control that turns off leaves the source
        // as it is.
        if (value is not true) return Binding.DoNothing;

        return Enum.Parse(targetType, enumString);
    }
}
