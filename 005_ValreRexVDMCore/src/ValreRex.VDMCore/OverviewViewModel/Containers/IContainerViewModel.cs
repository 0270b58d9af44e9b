/*
 * Declares the view model for a container: its name and description, group flag, type, underlying
 * IContainer, and highlight, fade, filter and preview flags. IPlaceableContainer separates out its
 * nullable size and position.
 */
using ValreRex.VDMCore.Interfaces ;

namespace ValreRex.VDMCore.OverviewViewModel.Containers
{
    public interface IContainerViewModel : IPlaceableContainer
    {
        string Description { get ; }

        string Name { get ; }

        bool IsGroup { get ; }

        int Type { get ; }

        IContainer Container { get ; }

        bool IsHighlighted { get ; set ; }

        bool IsFaded { get ; set ; }

        bool AreElementsFilteredOut { get ; }

        bool IsPreview { get ; set ; }
    }

    public interface IPlaceableContainer
    {
        System.Windows.Size? Size { get ; set ; }

        System.Windows.Point? Position { get ; set ; }
    }
}
