/*
 * Defines an attached boolean IsExportable property, false by default, with static get and set
 * accessors.
 */
using System.Windows;

namespace ValreRex.SvgExport {

    public class IsExportableBehavior {

        /// <summary>
        /// Inherits lets a value set on an element apply to its descendants unless they set their
        /// own.
        /// </summary>
        public static readonly DependencyProperty IsExportableProperty =
            DependencyProperty.RegisterAttached("IsExportable", typeof(bool), typeof(IsExportableBehavior), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        public static bool GetIsExportable(DependencyObject obj) =>
            (bool) obj.GetValue(IsExportableProperty);

        public static void SetIsExportable(DependencyObject obj, bool value) =>
            obj.SetValue(IsExportableProperty, value);
    }
}
