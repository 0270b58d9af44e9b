/*
 * Selects the tooltip DataTemplate for a mapping view model by its runtime type: one template for
 * single mappings and one for groups.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using ValreRex.VDMCore.OverviewViewModel.Mappings;

namespace ValreRex.VDMUserControls.Converters
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [ValueConversion(typeof(IMappingViewModel), typeof(DataTemplate))]
    public class MappingToToolTipConverter : IValueConverter
    {
        /// <summary>
        /// Both templates start as null, so a matching type whose template was never set converts
        /// to null.
        /// </summary>
        public DataTemplate SingleMappingToolTipTemplate  { get; set; }
        public DataTemplate GroupToolTipTemplate          { get; set; }
        
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch(value)
            {
                case SingleMappingViewModel _: return SingleMappingToolTipTemplate;
                case MappingGroupViewModel _: return GroupToolTipTemplate;
                // Null and any other IMappingViewModel type throw ArgumentException, so every
                // further mapping view model type needs its own case here.
                default: throw new ArgumentException("No valid type of MappingViewModel.");
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotImplementedException("A DataTemplate cannot be converted to an IMappingViewModel.");
    }
}
