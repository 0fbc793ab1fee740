/*
 * Formats doubles as text and parses edited text back into doubles. Both directions use the
 * invariant culture, so the decimal separator is a dot regardless of the user's locale.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ConfigureMosaicHlp
{
    public class Converter_DoubleToString : IValueConverter
    {

        private static readonly Converter_DoubleToString _Instance = new Converter_DoubleToString();

        public static Converter_DoubleToString Instance { get { return _Instance; } }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is double)
            {
                // A string parameter supplies the numeric format. Without one, "F0" shows no
                // decimals, so 12.7 is displayed as "13".
                string format = parameter as string;

                return ((double)value).ToString(format != null ? format : "F0", System.Globalization.CultureInfo.InvariantCulture);
            }
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            if (value is string && ((string)value).Length > 0)
            {
                try
                {
                    // Commas are replaced with dots before parsing, so "3,5" reads as 3.5. A boxed
                    // int parameter, and only that, sets how many decimals Math.Round keeps;
                    // otherwise 0. For example, "3,46" with parameter 1 gives 3.5.
                    return Math.Round(double.Parse(((string)value).Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture), parameter is int ? (int)parameter : 0);
                }
                catch
                {
                    // Unparseable text such as "1.2.3", empty text and non-string input all give
                    // 0.0 instead of a binding error.
                    return 0.0;
                }
            }
            else
            {
                return 0.0;
            }
        }

    }
}
