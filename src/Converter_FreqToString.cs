/*
 * Shows a frequency with exactly three decimals and reads edited text back. It substitutes 60.0
 * for empty, unparseable, zero or negative input, so none of these reach the source.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ConfigureMosaicHlp
{
    public class Converter_FreqToString : IValueConverter
    {

        private static readonly Converter_FreqToString _Instance = new Converter_FreqToString();

        public static Converter_FreqToString Instance { get { return _Instance; } }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is double) return ((double)value).ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is string && ((string)value).Length > 0)
            {
                try
                {
                    // Commas become dots and the result is rounded to three places, so "59,9401"
                    // gives 59.94. A value that rounds to zero or below, such as "0.0004", is
                    // replaced by 60.0.
                    double tmp = Math.Round(double.Parse(((string)value).Replace(',','.'), System.Globalization.CultureInfo.InvariantCulture),3);
                    return tmp <= 0 ? 60.0 : tmp;
                }
                catch
                {
                    return 60.0;
                }
            }
            else
            {
                return 60.0;
            }
            
        }

    }
}
