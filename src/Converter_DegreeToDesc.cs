/*
 * Turns a rotation angle in whole degrees into a display label for one-way bindings, through a
 * single shared Instance.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ConfigureMosaicHlp
{
    public class Converter_DegreeToDesc : IValueConverter
    {

        private static readonly Converter_DegreeToDesc _Instance = new Converter_DegreeToDesc();

        public static Converter_DegreeToDesc Instance { get { return _Instance; } }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is int)
            {
                // Only the four exact right-angle ints have names. For example, 360 or -90 fall to
                // the default and show "unknown", as does a boxed double such as 90.0.
                switch ((int)value)
                {
                    case 0: return "Landscape";
                    case 90: return "Portrait";
                    case 180: return "Landscape flipped";
                    case 270: return "Portrait flipped";
                    default: return "unknown";
                }
            }
            return "unknown";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // DoNothing tells the binding engine to leave the source untouched, so edits to the
            // label never flow back.
            return Binding.DoNothing;
        }

    }
}
