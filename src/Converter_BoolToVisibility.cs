/*
 * Converts between bool and Visibility for WPF bindings. One shared instance is exposed through
 * the static Instance property, so XAML can reference it with x:Static instead of declaring a
 * resource.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ConfigureMosaicHlp
{
    public class Converter_BoolToVisibility : IValueConverter
    {

        private static readonly Converter_BoolToVisibility _Instance = new Converter_BoolToVisibility();

        public static Converter_BoolToVisibility Instance { get { return _Instance; } }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool)
            {
                // False maps to Collapsed, not Hidden, so the element also gives up its layout
                // space. Input that is not a bool, including null, collapses too.
                return (bool)value ? Visibility.Visible : Visibility.Collapsed;
            }
            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            // Only Visible converts back to true; Hidden and Collapsed both give false.
            if (value is Visibility && (Visibility)value == Visibility.Visible)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
