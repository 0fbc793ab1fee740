/*
 * Widens an int source to double, for targets such as sliders, and rounds it back on the return
 * trip. Input of the wrong type gives zero in either direction.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ConfigureMosaicHlp
{
    public class Converter_IntToDouble : IValueConverter
    {

        private static readonly Converter_IntToDouble _Instance = new Converter_IntToDouble();

        public static Converter_IntToDouble Instance { get { return _Instance; } }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is int)
            {
                return (double)(int)value;
            }
            return 0.0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            if (value is double)
            {
                // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5 becomes 4
                // before the cast to int.
                return (int)Math.Round((double)value);
            }
            return 0;
        }

    }
}
