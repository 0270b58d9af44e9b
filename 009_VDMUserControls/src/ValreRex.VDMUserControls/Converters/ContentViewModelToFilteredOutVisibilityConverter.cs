/*
 * Shows an element only when the bound ContentViewModel carries an IModel in CustomData whose
 * AreElementsFilteredOut is true. Null, other types and a false flag all give Collapsed, and
 * converting back throws.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using ValreRex.CascadeUserControl.ViewModel;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.Converters
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ContentViewModelToFilteredOutVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            (value as ContentViewModel)?.CustomData is IModel model && model.AreElementsFilteredOut
                ? Visibility.Visible
                : Visibility.Collapsed;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException("Converting a Visibility back to a ContentViewModel is not supported.");
    }
}
