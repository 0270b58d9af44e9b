using System;
using System.Linq;
using System.Windows;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;

namespace ValreRex.VDMCore.GraphVizLayoutGeneration
{
    /// <summary>
    /// Lays out a preview of a model too large for GraphViz: the containers, marked as preview, in rows of about
    /// equal count without mappings. The user can then generate the full view.
    /// </summary>
    public class PreviewLayoutGenerator : ILayoutGenerator
    {
        private const double ContainerHeight = 30;
        private const double Distance = 30;

        public PreviewLayoutGenerator(SizeCalculator sizeCalculator = null)
        {
            SizeCalculator = sizeCalculator ?? new SizeCalculator();
        }

        private SizeCalculator SizeCalculator { get; }

        public ModelViewModel GenerateInitialLayout(ModelViewModel modelViewModel)
        {
            var containers = modelViewModel.ContainerViewModels.ToArray();
            var perRow = Math.Max(1, (int)Math.Ceiling(Math.Sqrt(containers.Length)));
            double x = 0, y = 0, width = 0;

            for (var i = 0; i < containers.Length; i++)
            {
                if (i > 0 && i % perRow == 0)
                {
                    x = 0;
                    y += ContainerHeight + Distance;
                }

                var container = containers[i];
                var containerWidth = SizeCalculator.CalculateContainerWidth(container.Name);
                container.IsPreview = true;
                container.Position = new Point(x, y);
                container.Size = new Size(containerWidth, ContainerHeight);
                x += containerWidth + Distance;
                width = Math.Max(width, x - Distance);
            }

            modelViewModel.Size = new Size(width, containers.Length > 0 ? y + ContainerHeight : 0);
            modelViewModel.Margin = new Thickness(Distance);
            return modelViewModel;
        }

        public bool SupportsMappingLabelsForModel(IModel model)
        {
            return false;
        }
    }
}
