using ValreRex.CascadeUserControl.ViewModel;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.DetailView
{
    /// <summary>
    /// Generates the cascade of the detail view around a central container.
    /// </summary>
    public interface ICascadeGenerator
    {
        CascadeViewModel GenerateForContainer(IContainer centralContainer, IModel model, Settings settings);

        CascadeViewModel GenerateForContainerAndSingleConnectedContainer(IContainer centralContainer,
            IContainer connectedContainer, IModel model, Settings settings);
    }
}
