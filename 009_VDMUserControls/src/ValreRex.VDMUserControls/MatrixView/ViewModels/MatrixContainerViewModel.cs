/*
 * Wraps a container for display in a matrix header. The display name is read once from the
 * container using the given settings. A null container is rejected.
 */
using System;
using System.Reflection;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDMUserControls.MatrixView.ViewModels
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class MatrixContainerViewModel : HighlightableViewModel, IMatrixContainerHeaderViewModel, IContainerDisplayViewModel
    {
        public MatrixContainerViewModel(IContainer container, Settings settings)
        {
            if (container == null)
            {
                throw new ArgumentNullException(nameof(container), "Argument must not be null.");
            }

            Container = container;
            // Computed once here and never refreshed, so later changes to the container or
            // settings don't reach DisplayText.
            DisplayText = container.GetDisplayName(settings);
        }

        public IContainer Container { get; }
        public string DisplayText { get; }
    }
}
