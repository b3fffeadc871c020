using System;
using System.Globalization;
using System.Windows.Data;

namespace nordaro.customControl.converter
{
    /// <summary>
    /// Multiplies the bound double by the factor given as the converter parameter, e.g. value 200
    /// with parameter "0.5" gives 100.
    /// </summary>
    class RatioConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter is parsed with the invariant culture, so "0.5" reads the same on every
            // machine.
            return (double)value * double.Parse((string)parameter, CultureInfo.InvariantCulture);
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
