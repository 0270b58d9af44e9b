/*
 * Turns a color name string into one of eight configurable background brushes. The public Convert
 * checks that the bound value is a string, parses it as a text value of eVdmColor and hands the
 * enum to the protected virtual overload, which picks the brush. Subclasses can override either
 * step. Converting back is not supported.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Media;
using ValreRex.VDMCore.Interfaces;
using ValreRex.Toolbox.DevTools.Extensions;

namespace ValreRex.VDMUserControls.Converters
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [ValueConversion(typeof(string), typeof(Brush))]
    public class ColorToBackgroundBrushConverter : IValueConverter
    {
        /// <summary>
        /// Each brush property starts as null, so a color whose brush was never set converts to
        /// null.
        /// </summary>
        public Brush ContainerBrush              { get; set; }
        public Brush BusAdpContainerBrush        { get; set; }
        public Brush CsAdpContainerBrush         { get; set; }
        public Brush SystemConstantContainerBrush{ get; set; }
        public Brush UnassignedBrush             { get; set; }
        public Brush MultiProvideBrush           { get; set; }
        public Brush InactiveBrush               { get; set; }
        public Brush DefaultBrush                { get; set; }

        public ColorToBackgroundBrushConverter()
        {}

        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-string value, including null, ends in ArgumentException rather than a fallback
            // brush. So does a string that is no text value of eVdmColor.
            if(!(value is string color))
                throw new ArgumentException($"{value} is no string");

            if(!color.TryParseTextValue<eVdmColor>(out var mappedColor))
                throw new ArgumentException($"{value} is no TextValue of eVdmColor");

            return Convert(mappedColor);
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException("Converting a Brush to a string is not supported.");

        /// <summary>
        /// SwcAdp maps to CsAdpContainerBrush. Any eVdmColor value not listed here gets
        /// DefaultBrush.
        /// </summary>
        protected virtual Brush Convert(eVdmColor color) =>
            color switch
            {
                eVdmColor.Connected         => ContainerBrush,
                eVdmColor.BusAdp            => BusAdpContainerBrush,
                eVdmColor.SwcAdp            => CsAdpContainerBrush,
                eVdmColor.SystemConstant    => SystemConstantContainerBrush,
                eVdmColor.Unassigned        => UnassignedBrush,
                eVdmColor.MultiProvision    => MultiProvideBrush,
                eVdmColor.Inactive          => InactiveBrush,
                _                           => DefaultBrush,
            };
    }
}
