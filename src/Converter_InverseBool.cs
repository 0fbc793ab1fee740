/*
 * Negates a bool in both directions, so one flag can drive the opposite state of a target and
 * edits come back inverted. Non-bool input, including null, gives false either way.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ConfigureMosaicHlp
{
    public class Converter_InverseBool : IValueConverter
    {
        private static readonly Converter_InverseBool _Instance = new Converter_InverseBool();

        public static Converter_InverseBool Instance { get { return _Instance; } }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool boolValue) return !boolValue;
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool boolValue) return !boolValue;
            return false;
        }
    }
}
