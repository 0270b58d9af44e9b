/*
 * Maps an integer element-type code, compared against InterfaceElementTypes values, to one of
 * several settable Brush properties for use in one-way WPF bindings. The public Convert checks
 * that the bound value is a boxed int and hands it to a protected overload that does the switch,
 * so a subclass can override either step.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Media;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.Converters
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [ValueConversion(typeof(int), typeof(Brush))]
    public class ContainerTypeToBrushConverter : IValueConverter
    {
        public Brush ModelBrush                  { get; set; }
        public Brush ContainerGroupBrush         { get; set; }
        public Brush ContainerBrush              { get; set; }
        public Brush BusAdpContainerBrush        { get; set; }
        public Brush CsAdpContainerBrush         { get; set; }
        public Brush SystemConstantContainerBrush{ get; set; }
        public Brush UnassignedBrush             { get; set; }
        public Brush DefaultBrush                { get; set; }

        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or any non-int value throws here instead of falling through to DefaultBrush; a
            // null value produces the message " is no integer".
            if(!(value is int type))
                throw new ArgumentException($"{value} is no integer");
            return Convert(type);
        }

        /// <summary>
        /// Only one-way bindings work with this converter; a two-way binding would throw here.
        /// </summary>
        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotImplementedException("Converting a Brush into an integer is not implemented.");

        protected virtual Brush Convert(int type)
        {
            switch(type)
            {
                // Standard models and configuration packages share ModelBrush.
                case (int)InterfaceElementTypes.StandardModel:
                case (int)InterfaceElementTypes.ConfPackage: return ModelBrush;
                case (int)InterfaceElementTypes.StandardContainerGroup: return ContainerGroupBrush;
                case (int)InterfaceElementTypes.StandardContainer: return ContainerBrush;
                case (int)InterfaceElementTypes.BusAdpContainer: return BusAdpContainerBrush;
                case (int)InterfaceElementTypes.CsAdpContainer: return CsAdpContainerBrush;
                case (int)InterfaceElementTypes.SystemConstantContainer: return SystemConstantContainerBrush;
                case (int)InterfaceElementTypes.UnassignedContainer: return UnassignedBrush;
                // Any other code, including one outside the enum's defined values, gets
                // DefaultBrush. A brush property that was never set returns null.
                default   : return DefaultBrush;
            }
        }
    }
}
