/*
 * Layout generator that forwards each request to either a default generator or an Autosar
 * generator. The choice depends on whether the model's container group is an Autosar component.
 */
using ValreRex.VDMCore.GraphVizLayoutGeneration;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;

namespace ValreRex.VDM.Autosar.Layout
{
	public class VersatileLayoutGenerator : ILayoutGenerator
	{
		private readonly LayoutGenerator _defaultLayoutGenerator;
		private readonly AutosarLayoutGenerator _autosarLayoutGenerator;

		/// <summary>
		/// Either generator can be supplied, for example as a test double. When one is null, a new
		/// default instance is created instead.
		/// </summary>
		public VersatileLayoutGenerator(LayoutGenerator defaultLayoutGenerator = null, AutosarLayoutGenerator autosarLayoutGenerator = null)
		{
			_defaultLayoutGenerator = defaultLayoutGenerator ?? new LayoutGenerator();
			_autosarLayoutGenerator = autosarLayoutGenerator ?? new AutosarLayoutGenerator();
		}

		private LayoutGenerator DefaultLayoutGenerator => _defaultLayoutGenerator;

		private AutosarLayoutGenerator AutosarLayoutGenerator => _autosarLayoutGenerator;


		public ModelViewModel GenerateInitialLayout(ModelViewModel modelViewModel)
			=> GetLayoutGeneratorForModel(modelViewModel.EncapsulatedObject).GenerateInitialLayout(modelViewModel);

		public bool SupportsMappingLabelsForModel(IModel model)
			=> GetLayoutGeneratorForModel(model).SupportsMappingLabelsForModel(model);

		/// <summary>
		/// The choice uses the container group, not the model type that the filters check.
		/// </summary>
		private ILayoutGenerator GetLayoutGeneratorForModel(IModel model)
			=> model.ContainerGroup.IsAutosarComponent() ? (ILayoutGenerator) AutosarLayoutGenerator : DefaultLayoutGenerator;
	}
}
