/*
 * Offers a ShortName filter for ports. A flag fixed at construction is passed, together with
 * FilterString, to each PortNameFilter that CreateFilter builds. The filter is enabled for a null
 * model or an AUTOSAR component model, and for every view.
 */
using System;
using System.Windows;
using ValreRex.VDM.Autosar.Filters;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls;
using ValreRex.VDMUserControls.Filters;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDM.Autosar.ViewModels
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class PortNameFilterViewModel : NameFilterViewModel
    {
        public PortNameFilterViewModel(bool removeUnconnectedComponents)
        {
            RemoveUnconnectedComponents = removeUnconnectedComponents;
        }

        public override string Name => "Port ShortName";

        public override string Description => "Filters the ports by ShortName.\r\nThe filter is case-insensitive and supports wildcards.\r\nThe port prefixes like R_ are ignored.\r\nYou can specify more than one filter, separated by a comma. Example: *RatSeg*, NEng*";

        /// <summary>
        /// Set once in the constructor and read only when a filter is created, so every filter from
        /// this instance uses the same setting.
        /// </summary>
        private bool RemoveUnconnectedComponents { get; }

        protected override IFilter CreateFilter() => new PortNameFilter(FilterString, RemoveUnconnectedComponents);


        /// <summary>
        /// A null model returns true without reading model.Type.
        /// </summary>
        protected override bool GetIsEnabledForModel(IModel model) => model is null || model.Type.IsAutosarComponent();
        /// <summary>
        /// Every view, including null, passes, so only the model check limits availability.
        /// </summary>
        protected override bool GetIsEnabledForView(IContentViewModelBuilder view) => true;
    }
}
