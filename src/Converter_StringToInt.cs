/*
 * Works the opposite way to Converter_IntToString: the source holds text and the target an int.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ConfigureMosaicHlp
{
    public class Converter_StringToInt : IValueConverter
    {

        private static readonly Converter_StringToInt _Instance = new Converter_StringToInt();

        public static Converter_StringToInt Instance { get { return _Instance; } }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // No try/catch surrounds this parse, so a non-numeric source string makes int.Parse
            // throw out of the conversion. Empty or non-string input gives 0.
            if (value is string && ((string)value).Length > 0) return int.Parse((string)value, System.Globalization.CultureInfo.InvariantCulture);
            return 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A target value that is not an int goes back to the source as an empty string.
            if (value is int) return ((int)value).ToString(System.Globalization.CultureInfo.InvariantCulture);
            return string.Empty;
        }

    }
}
