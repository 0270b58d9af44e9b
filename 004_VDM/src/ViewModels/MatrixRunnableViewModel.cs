/*
 * Builds a matrix header entry for a runnable. It copies the runnable's ShortName as the display
 * text and maps runnable.Type to both the header image and its tooltip text.
 */
using System;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDM.Autosar.Dtos;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDM.Autosar.ViewModels
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    class MatrixRunnableViewModel : HighlightableViewModel, IDisplayViewModel, IMatrixImageHeaderViewModel
    {
        public MatrixRunnableViewModel(RunnableDto runnable)
        {
            // Rejected up front because every property is derived from the runnable.
            if (runnable is null) { throw new ArgumentNullException(nameof(runnable), $"{nameof(RunnableDto)} must not be null."); }

            DisplayText = runnable.ShortName;
            Image = runnable.Type.ConvertToImage();
            ImageToolTip = runnable.Type.ToTextValue();
        }

        public string DisplayText { get; }

        public eAutosarImage Image { get; }
        public string ImageToolTip { get; }
    }
}
