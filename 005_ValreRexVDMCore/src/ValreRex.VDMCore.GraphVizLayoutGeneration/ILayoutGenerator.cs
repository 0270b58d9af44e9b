using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;

namespace ValreRex.VDMCore.GraphVizLayoutGeneration
{
    /// <summary>
    /// Lays out the overview: positions and sizes of the containers, points of the mappings.
    /// </summary>
    public interface ILayoutGenerator
    {
        ModelViewModel GenerateInitialLayout(ModelViewModel modelViewModel);

        bool SupportsMappingLabelsForModel(IModel model);
    }
}
