/*
 * Lays out a model with either a full layout generator or a preview generator, chosen per model at
 * call time. The preview generator is used only when the model allows a preview and the predicate
 * agrees. By default, the predicate agrees when the model has more than 1500 mappings. Label
 * support is always answered by the full layout generator.
 */
using System;
using App.Layout;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;

namespace ValreRex.VDMCore.GraphVizLayoutGeneration
{
    using System;
    using OverviewViewModel;

    public class LayoutOrPreviewGenerator : ILayoutGenerator
    {
        public const int DefaultThresholdMappingCount = 1500;
        private readonly ILayoutGenerator innerLayoutGenerator;
        private readonly ILayoutGenerator innerPreviewGenerator;
        private readonly Func<ModelViewModel, bool> shouldGeneratePreview;

        public LayoutOrPreviewGenerator(
            ILayoutGenerator layoutGenerator = null,
            Func<ModelViewModel, bool> shouldGeneratePreview = null,
            SizeCalculator sizeCalculator = null)
        {
            // The default predicate uses a strict comparison, so exactly 1500 mappings still gets
            // the full layout.
            this.shouldGeneratePreview = shouldGeneratePreview ?? (x => x.MappingViewModels.Count > DefaultThresholdMappingCount);
            this.innerLayoutGenerator = layoutGenerator ?? new LayoutGenerator();
            // The preview generator is always built here from sizeCalculator, which may be null,
            // and cannot be swapped like the layout generator.
            this.innerPreviewGenerator = new PreviewLayoutGenerator(sizeCalculator);
        }

        private ILayoutGenerator InnerLayoutGenerator => this.innerLayoutGenerator;
        private ILayoutGenerator InnerPreviewGenerator => this.innerPreviewGenerator;
        private Func<ModelViewModel, bool> ShouldGeneratePreview => this.shouldGeneratePreview;

        public ModelViewModel GenerateInitialLayout(ModelViewModel modelViewModel)
        {
            // AllowPreview is checked first, so the predicate is not evaluated for models that
            // forbid a preview.
            var selectedGenerator = modelViewModel.AllowPreview && this.ShouldGeneratePreview(modelViewModel) ? this.InnerPreviewGenerator : this.InnerLayoutGenerator;
            return selectedGenerator.GenerateInitialLayout(modelViewModel);
        }

        /// <summary>
        /// The preview generator is not consulted, even for models that would get a preview.
        /// </summary>
        public bool SupportsMappingLabelsForModel(IModel model)
        {
            return this.InnerLayoutGenerator.SupportsMappingLabelsForModel(model);
        }
    }
}
