/*
 * Offers a name filter that matches ports by ShortName, turning the entered filter text and a flag
 * fixed at construction into a VersatilePortNameFilter. It reports itself as enabled for every
 * model and every view.
 */
using System.Reflection;
using ValreRex.VDM.Autosar.Filters;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls;
using ValreRex.VDMUserControls.Filters;

namespace ValreRex.VDM.Autosar.ViewModels;

[Obfuscation(Exclude = true, ApplyToMembers = true)]
public class VersatilePortNameFilterViewModel : NameFilterViewModel
{
    public VersatilePortNameFilterViewModel(bool removeUnconnectedComponents)
    {
        // Passed unchanged to every filter this option creates.
        RemoveUnconnectedComponents = removeUnconnectedComponents;
    }
    
    public override string Name => "Port ShortName";

    public override string Description => "Filters the ports by ShortName.\r\n" +
                                          "The filter is case-insensitive and supports wildcards.\r\n" +
                                          "The port prefixes like R_ are ignored for Autosar models.\r\n" +
                                          "You can specify more than one filter, separated by a comma. Example: *RatSeg*, NEng*";

    private bool RemoveUnconnectedComponents { get; }

    protected override IFilter CreateFilter()
    {
        // Each call makes a new filter from the current FilterString. The third argument is always
        // null here.
        return new VersatilePortNameFilter(FilterString, RemoveUnconnectedComponents, null);
    }

    protected override bool GetIsEnabledForModel(IModel model)
    {
        // No model is excluded, whatever its type or content.
        return true;
    }

    protected override bool GetIsEnabledForView(IContentViewModelBuilder view)
    {
        return true;
    }
}
