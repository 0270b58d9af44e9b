using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls
{
    /// <summary>
    /// A view model builder that keeps the view models it built, per root group, until the model or the filters change.
    /// </summary>
    public interface ICachableViewModelBuilder
    {
        void CacheCurrentViewModel(object viewModel);

        void ClearViewModelCache();

        bool TryGetViewModelFromCache(IModel model, IContainerGroup activeRootGroup, out object viewModel);
    }
}
