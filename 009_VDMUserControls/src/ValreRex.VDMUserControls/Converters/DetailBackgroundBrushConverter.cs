/*
 * Picks a background brush for a detail container from its container type, reusing the
 * type-to-brush mapping of ContainerTypeToBrushConverter.
 */
using ValreRex.VDMCore.Interfaces;
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Media;

namespace ValreRex.VDMUserControls.Converters
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [ValueConversion(typeof(IContainer), typeof(Brush))]
    public class DetailBackgroundBrushConverter : ContainerTypeToBrushConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not an IContainer, including null, yields null instead of a brush.
            return value is IContainer container ? Convert(container.Type) : null;
        }
        
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotImplementedException("Converting a Brush into a ViewModel is not implemented.");
    }
}
