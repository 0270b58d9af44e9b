/*
 * Chooses BusMappingBrush for a MappingChain if any of its mappings has the bus-mapping type,
 * otherwise SingleMappingBrush, for one-way WPF bindings.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.DetailView;

namespace ValreRex.VDMUserControls.Converters
{
    [ValueConversion(typeof(MappingChain), typeof(Brush))]
    public class MappingChainToBrushConverter : IValueConverter
    {
        public Brush SingleMappingBrush    { get; set; }
        public Brush BusMappingBrush       { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is cast directly, so a non-MappingChain value throws and null fails on
            // Mappings. An empty Mappings list has no bus mapping and yields SingleMappingBrush.
            if(!((MappingChain)value).Mappings.Any(x => x.HasType(InterfaceElementTypes.BusMapping)))
                return SingleMappingBrush;

            return BusMappingBrush;
        }

        /// <summary>
        /// ConvertBack always throws, so two-way bindings are not possible.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException("Converting a Brush to a MappingChain is not supported.");
    }
}
