/*
 * Chooses the brush for a mapping view model: groups with several mappings, bus mappings and plain
 * single mappings each get their own configurable brush.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Media;
using ValreRex.VDMCore.OverviewViewModel.Mappings;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.Converters
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [ValueConversion(typeof(IMappingViewModel), typeof(Brush))]
    public class MappingToBrushConverter : IValueConverter
    {
        public Brush SingleMappingBrush  { get; set; }
        public Brush MappingGroupBrush   { get; set; }
        public Brush BusMappingBrush     { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null and any other type get SingleMappingBrush rather than an error.
            if(!(value is IMappingViewModel mappingViewModel))
                return SingleMappingBrush;
            
            var mappingGroup = mappingViewModel.Mapping as IMappingGroup;
            
            // A group holding zero or one single mapping is not treated as a group. It falls
            // through to the bus check on the group's own type, so such a group typed BusMapping
            // gets BusMappingBrush.
            if(mappingGroup != null && mappingGroup.SingleMappings.Count > 1)
                return MappingGroupBrush;
            
            if (!mappingViewModel.Mapping.HasType(InterfaceElementTypes.BusMapping))
                return SingleMappingBrush;

            return BusMappingBrush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotImplementedException("Converting a Brush into an IMappingViewModel is not implemented.");
    }
}
