/*
 * Builds a matrix header entry for a port. The display text comes from the port and settings. The
 * port type is read once from GetPortType and drives both the image and its tooltip text, so the
 * two always describe the same type.
 */
using System;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDM.Autosar.ViewModels
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    class MatrixPortViewModel : HighlightableViewModel, IDisplayViewModel, IMatrixImageHeaderViewModel
    {
        public MatrixPortViewModel(IDataElement port, Settings settings)
        {
            // Rejected up front because every property below is derived from the port.
            if (port is null) { throw new ArgumentNullException(nameof(port), $"{nameof(IDataElement)} must not be null."); }

            DisplayText = port.GetDisplayName(settings);
            eAutosarPortType type = port.GetPortType();
            Image = type.ConvertToImage();
            ImageToolTip = type.ToTextValue();
        }

        public string DisplayText { get; }

        public eAutosarImage Image { get; }
        public string ImageToolTip { get; }
    }
}
