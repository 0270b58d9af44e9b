/*
 * Finds the data element info for a mapping chain by reading the CurrentView attribute from the
 * chain's first mapping. If that gives nothing, it tries the mapping's output element and then its
 * input element.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.DetailView;

namespace ValreRex.VDMUserControls.Converters
{
    [ValueConversion(typeof(MappingChain), typeof(DataElementInfo))]
    public class MappingChainToDataElementInfoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a MappingChain with at least one mapping; otherwise the cast or
            // First throws.
            var firstMapping = ((MappingChain)value).Mappings.First();
            var output = firstMapping.Output;
            var input = firstMapping.Input;

            return GetDataElementInfo(firstMapping) ?? GetDataElementInfo(output) ?? GetDataElementInfo(input);
        }

        private static object GetDataElementInfo(IInterfaceElement dataElement)
        {
            if(dataElement == null)
                return null;

            // Null elements and elements without the attribute return null, so the ?? chain in
            // Convert moves on to the next candidate. A stored null value does the same.
            var currentViewKey = EnumMapper.ToMappedString(CommonAttributeKeys.CurrentView);
            if(!dataElement.Attributes.ContainsKey(currentViewKey))
                return null;
            return dataElement.Attributes[currentViewKey];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException("Converting an ADDDataObjectInfo to a MappingChain is not supported.");
    }
}
