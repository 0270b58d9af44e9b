/*
 * Filters connectors by AUTOSAR port interface type. The view model keeps one checkable entry per
 * type, and when the framework asks for a filter it builds an InterfaceTypeFilter from the entries
 * checked at that moment. The filter starts inactive, is enabled for every view, and is enabled
 * for a model only when no model is given or the model's type is an AUTOSAR component.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using ValreRex.VDM.Autosar.Filters;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls;
using ValreRex.VDMUserControls.Filters;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDM.Autosar.ViewModels
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class InterfaceTypeFilterViewModel : ViewDependentFilterViewModel
    {
        public InterfaceTypeFilterViewModel() : base(isActiveByDefault: false)
        {
            // Six entries, each starting checked, so a newly activated filter passes all six
            // interface types.
            InterfaceTypes = new ObservableCollection<InterfaceTypeViewModel> {
                new InterfaceTypeViewModel("Sender-Receiver", eAutosarPortInterfaceType.SenderReceiver),
                new InterfaceTypeViewModel("Client-Server", eAutosarPortInterfaceType.ClientServer),
                new InterfaceTypeViewModel("Parameter", eAutosarPortInterfaceType.Parameter),
                new InterfaceTypeViewModel("Trigger", eAutosarPortInterfaceType.Trigger),
                new InterfaceTypeViewModel("Mode Switch", eAutosarPortInterfaceType.ModeSwitch),
                new InterfaceTypeViewModel("NV Data", eAutosarPortInterfaceType.NvData),
            };
        }

        public override string Name => "Interface type";

        public override string Description => "Filters the connectors by interface type.";

        public ObservableCollection<InterfaceTypeViewModel> InterfaceTypes { get; }


        /// <summary>
        /// Reads the checkboxes at call time and keeps list order. Unchecking Trigger and NV Data
        /// yields four types, and unchecking all yields an empty array.
        /// </summary>
        private eAutosarPortInterfaceType[] GetSelectedTypes()
        {
            return InterfaceTypes
                .Where(x => x.IsChecked)
                .Select(x => x.InterfaceType)
                .ToArray();
        }


        protected override DataTemplate LoadTemplate() => ResourceLoader.LoadTemplate("InterfaceTypeFilterTemplate", "FilterTemplates", "VDMAutosar");

        /// <summary>
        /// ToArray gives each new filter its own array of the current selection.
        /// </summary>
        protected override IFilter CreateFilter() => new InterfaceTypeFilter(GetSelectedTypes());

        /// <summary>
        /// A null model counts as enabled, so the filter is offered before any model is loaded.
        /// </summary>
        protected override bool GetIsEnabledForModel(IModel model) => model is null || model.Type.IsAutosarComponent();
        protected override bool GetIsEnabledForView(IContentViewModelBuilder view) => true;
    }

    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class InterfaceTypeViewModel : ViewModelBase
    {
        public InterfaceTypeViewModel(string name, eAutosarPortInterfaceType interfaceType)
        {
            Name = name;
            InterfaceType = interfaceType;
            IsChecked = true;
        }

        public string Name { get; }

        public eAutosarPortInterfaceType InterfaceType { get; }

        /// <summary>
        /// A plain auto-property that raises no change notification when set.
        /// </summary>
        public bool IsChecked { get; set; }
    }
}
