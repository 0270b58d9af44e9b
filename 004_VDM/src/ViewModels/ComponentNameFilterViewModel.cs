/*
 * Offers a case-insensitive, wildcard ShortName filter for components to the filter framework. The
 * base class supplies FilterString, and CreateFilter wraps it in a new ComponentNameFilter. The
 * filter is enabled only when the model check and the view check both pass.
 */
using System;
using System.Windows;
using ValreRex.VDM.Autosar.Filters;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls;
using ValreRex.VDMUserControls.Filters;
using ValreRex.VDMUserControls.Helper;
using ValreRex.VDMUserControls.Overview.ViewModels;

namespace ValreRex.VDM.Autosar.ViewModels
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ComponentNameFilterViewModel : NameFilterViewModel, IViewDependentFilterViewModel
    {
        public override string Name => "Component ShortName";

        public override string Description => "Filters the components by ShortName.\r\nThe filter is case-insensitive and supports wildcards.\r\nComponent prefixes like Pcpt_ are ignored.\r\nYou can specify more than one filter, separated by a comma. Example: *CAM*, *EN*";


        protected override IFilter CreateFilter() => new ComponentNameFilter(FilterString);

        /// <summary>
        /// A null model returns true without reading model.Type. Otherwise only models whose type
        /// is an AUTOSAR component qualify.
        /// </summary>
        protected override bool GetIsEnabledForModel(IModel model) => model is null || model.Type.IsAutosarComponent();
        /// <summary>
        /// Any other builder type, and a null view, gives false.
        /// </summary>
        protected override bool GetIsEnabledForView(IContentViewModelBuilder view) => view is OverviewViewModelBuilder;
    }
}
