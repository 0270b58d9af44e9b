/*
 * Collects mappings and shows them as one display text, which is rebuilt from the list and the
 * settings on every read.
 */
using System.Collections.Generic;
using System.Reflection;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDMUserControls.MatrixView.ViewModels
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class MatrixMappingViewModel : HighlightableViewModel, IDisplayViewModel
    {
        public MatrixMappingViewModel(Settings settings)
        {
            Settings = settings;
            Mappings = new List<IMapping>();
        }

        private Settings Settings { get; }
        public List<IMapping> Mappings { get; }

        /// <summary>
        /// Recomputed on each access, so items added to Mappings show up here, but this class
        /// raises no change notification when they do.
        /// </summary>
        public string DataElements => Mappings.BuildDisplayText(Settings);

        public string DisplayText => DataElements;
    }
}
