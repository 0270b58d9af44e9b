/*
 * Maps an eImage value to one of eleven ControlTemplate icons held in settable properties, so the
 * templates themselves are supplied from outside. Converting back is not supported.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Data;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.Converters
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [ValueConversion(typeof(eImage), typeof(ControlTemplate))]
    public class ImageConverter : IValueConverter
    {
        /// <summary>
        /// Every icon property starts as null, so an eImage whose icon was never set converts to
        /// null rather than to DefaultIcon.
        /// </summary>
        public ControlTemplate WarningIcon            { get; set; }
        public ControlTemplate HelpIcon               { get; set; }
        public ControlTemplate SystemCostantIcon      { get; set; }
        public ControlTemplate OnlineIcon             { get; set; }
        public ControlTemplate MapIcon                { get; set; }
        public ControlTemplate ParameterIcon          { get; set; }
        public ControlTemplate AxisIcon               { get; set; }
        public ControlTemplate DiagIdxIcon            { get; set; }
        public ControlTemplate OnlineWriteOnlyIcon    { get; set; }
        public ControlTemplate StructIcon             { get; set; }
        public ControlTemplate DefaultIcon            { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The as-cast gives null when the value is not a boxed eImage. Null, other types and
            // enum members without a case therefore all fall to DefaultIcon instead of throwing.
            switch((value as eImage?))
            {
                case eImage.Warning: return WarningIcon;
                case eImage.Help: return HelpIcon;
                case eImage.SystemConstant: return SystemCostantIcon;
                case eImage.Online: return OnlineIcon;
                case eImage.Axis : return AxisIcon;
                case eImage.DiagIdx: return DiagIdxIcon;
                case eImage.OnlineWriteOnly: return OnlineWriteOnlyIcon;
                case eImage.Map: return MapIcon;
                case eImage.Parameter: return ParameterIcon;
                case eImage.Struct: return StructIcon;
                default: return DefaultIcon;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException("Converting a ControlTemplate into an eImage is not supported.");
    }
}
