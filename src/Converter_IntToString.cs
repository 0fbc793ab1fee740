/*
 * Shows an int as invariant-culture text and parses edited text back. The converter parameter
 * supplies the fallback value when the text is empty or is not a valid integer.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ConfigureMosaicHlp
{
    public class Converter_IntToString : IValueConverter
    {

        private static readonly Converter_IntToString _Instance = new Converter_IntToString();

        public static Converter_IntToString Instance { get { return _Instance; } }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is int) return ((int)value).ToString(System.Globalization.CultureInfo.InvariantCulture);
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is string && ((string)value).Length > 0)
            {
                try
                {
                    // With only a culture, int.Parse uses NumberStyles.Integer. It accepts
                    // surrounding whitespace and a leading sign, but "1,000", "1.5" or an
                    // out-of-range number throw and fall to the catch.
                    return int.Parse((string)value, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                    // The fallback comes from a string parameter holding an integer, so
                    // ConverterParameter=5 yields 5. A missing or non-numeric parameter yields 0.
                    string def = parameter as string;
                    int defInt;
                    return def != null && int.TryParse(def, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out defInt) ? defInt : 0;
                }
            }
            else
            {
                // Empty or non-string input takes the same parameter-based fallback as a parse
                // failure.
                string def = parameter as string;
                int defInt;
                return def != null && int.TryParse(def, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out defInt) ? defInt : 0;
            }
        }

    }
}
