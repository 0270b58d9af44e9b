/*
 * Declares the view model for a mapping drawn between a source and a target container view model.
 * It covers display text and label, its route as a PointCollection, label visibility and
 * placement, highlight and fade flags, and access to the underlying IMapping and shared Settings.
 */
using System.Windows ;
using System.Windows.Media ;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces ;
using ValreRex.VDMCore.OverviewViewModel.Containers ;

namespace ValreRex.VDMCore.OverviewViewModel.Mappings
{
    public interface IMappingViewModel
    {
        string DisplayText { get ; }

        string Label { get ; }

        bool IsActive { get ; }

        bool IsGroup { get ; }

        PointCollection Points { get ; set ; }

        bool IsLabelVisible { get ; set ; }

        /// <summary>
        /// Label placement is a WPF Thickness, a margin value, while the label's end is a separate
        /// Point.
        /// </summary>
        Thickness LabelPosition { get ; set ; }

        Point LabelEndPosition { get ; set ; }

        IContainerViewModel TargetContainerViewModel { get ; }

        IContainerViewModel SourceContainerViewModel { get ; }

        IMapping Mapping { get ; }

        bool IsHighlighted { get ; set ; }

        bool IsFaded { get ; set ; }

        Settings Settings { get ; }
    }
}
