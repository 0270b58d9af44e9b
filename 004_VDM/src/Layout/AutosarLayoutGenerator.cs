/*
 * Lays out an AUTOSAR model view: module groups go to a module layout generator, and other models
 * go to a general graph layout generator. Before the general layout runs, mappings selected by
 * ShouldBeReversedForLayouting are replaced with copies whose source, target, input and output are
 * swapped. After the layout, the same pass runs on the result. A replaced view model keeps its
 * original container view models and carries its points in reverse order.
 */
using System.Linq;
using System.Windows;
using System.Windows.Media;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.GraphVizLayoutGeneration;
using ValreRex.VDMCore.InterfaceElements;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMCore.OverviewViewModel.Mappings;

namespace ValreRex.VDM.Autosar.Layout
{
    public class AutosarLayoutGenerator : ILayoutGenerator
    {
        #region Fields and Properties

        private readonly ModuleLayoutGenerator _moduleLayoutGenerator;

        private readonly LayoutGenerator _layoutGenerator;

        private ModuleLayoutGenerator ModuleLayoutGenerator
        {
            get { return _moduleLayoutGenerator; }
        }

        private LayoutGenerator LayoutGenerator
        {
            get { return _layoutGenerator; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Both generators receive the same sizeCalculator, which may be null by default; only the
        /// general generator uses layoutDirection.
        /// </summary>
        public AutosarLayoutGenerator(eLayoutDirection layoutDirection = eLayoutDirection.TopDown, SizeCalculator sizeCalculator = null)
        {
            _moduleLayoutGenerator = new ModuleLayoutGenerator(sizeCalculator);

            // SupportsMappingLabels is false here, which matches SupportsMappingLabelsForModel
            // returning false for every model.
            _layoutGenerator = new LayoutGenerator
            {
                //TopDown or LeftRight
                LayoutDirection = layoutDirection,
                ExtraTitleSpaces = 10,
                MinimumDistanceBetweenMappings = 18,
                MinimumDistanceToContainerEdge = 18,
                MinimumDistanceToMappingCorner = 15,
                MaximumPadding = 50,
                MinDistanceBetweenContainersInLayoutDirectionInInches = 0.1,
                MinDistanceBetweenNeighboringContainersInInches = 0.5,
                CreateMappingJunctions = true,
                JunctionPointWidthInInches = 3,
                JunctionPointHeightInInches = 1,
                PlaceOnePointMappings = true,
                SupportsMappingLabels = false,
                IterationsMultiplicatorX = 50, //Constraint Edge splitting
                SizeCalculator = sizeCalculator
            };
        }

        #endregion

        #region ILayoutGenerator implementation

        /// <summary>
        /// Module containers skip the reversal passes entirely; any other container type takes the
        /// architecture path.
        /// </summary>
        public ModelViewModel GenerateInitialLayout(ModelViewModel modelViewModel)
        {
            if (modelViewModel.ContainerGroupViewModel.Type == AutosarContainer.Module)
            {
                return ModuleLayoutGenerator.GenerateModuleLayout(modelViewModel);
            }
            return ArchitectureLayoutGenerator(modelViewModel);
        }

        public bool SupportsMappingLabelsForModel(IModel model)
        {
            return false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The order matters: reverse, lay out, then reverse again on the returned layout, not on
        /// the input. That second pass selects mappings with the same predicate, so it only swaps
        /// the mappings that the predicate picks on the new layout.
        /// </summary>
        private ModelViewModel ArchitectureLayoutGenerator(ModelViewModel modelViewModel)
        {
            ReverseSignals(modelViewModel);
            var layout = _layoutGenerator.GenerateInitialLayout(modelViewModel);
            ReverseSignals(layout);
            return layout;
        }

        /// <summary>
        /// Reverses the mapping of the original model.
        /// </summary>
        private void ReverseSignals(ModelViewModel modelViewModel)
        {
            // ToArray takes a snapshot before the loop, because the loop removes and adds items in
            // MappingViewModels. Enumerating the live collection while it changes would fail.
            var mappingViewModelsToChange = modelViewModel.MappingViewModels.Where(x => (x.Mapping.ShouldBeReversedForLayouting())).ToArray();
            // One factory is created per pass and shared by every mapping replaced in that pass.
            var nonAreaModelFactory = new Factory();

            foreach (var mappingViewModel in mappingViewModelsToChange)
            {
                var reversedMappingViewModel = CreateReversedMappingViewModel(mappingViewModel, nonAreaModelFactory);

                //exchange the original with the changed mappingViewModel
                modelViewModel.MappingViewModels.Remove(mappingViewModel);
                // The replacement is appended rather than put in the original's place, so reversed
                // mappings move to the end of the collection.
                modelViewModel.MappingViewModels.Add(reversedMappingViewModel);
            }
        }

        /// <summary>
        /// Build an reversed replacement IMappingViewModel with the given factory
        /// </summary>
        private IMappingViewModel CreateReversedMappingViewModel(IMappingViewModel originalViewModel, IFactory factory)
        {
            IMappingViewModel reversedViewModel;
            // IsGroup decides the cast, so Mapping must be an IMappingGroup when it is true and an
            // ISingleMapping otherwise. The container view models are passed unchanged, and only
            // the single mapping view model receives Settings.
            if (originalViewModel.IsGroup)
            {
                var mappingGroup = (IMappingGroup) originalViewModel.Mapping;
                reversedViewModel = new MappingGroupViewModel(CreateInverseMappingGroup(factory, mappingGroup), originalViewModel.SourceContainerViewModel, originalViewModel.TargetContainerViewModel);
            }
            else
            {
                var singleMapping = (ISingleMapping) originalViewModel.Mapping;
                reversedViewModel = new SingleMappingViewModel(CreateInverseSingleMapping(factory, singleMapping), originalViewModel.SourceContainerViewModel, originalViewModel.TargetContainerViewModel, originalViewModel.Settings);
            }
            reversedViewModel.Points = ReversePoints(originalViewModel);
            return reversedViewModel;
        }

        /// <summary>
        /// Creates the inverse from a single mapping
        /// </summary>
        private static ISingleMapping CreateInverseSingleMapping(IFactory factory, ISingleMapping original)
        {
            // The inverse keeps the original's name, type, identifier, attributes and active flag.
            // It swaps both the container ends and the input/output pair.
            var result = factory.GetOrCreateSingleMapping(original.Name, original.Type, original.Identifier);
            result.Attributes = original.Attributes;
            result.IsActive = original.IsActive;
            result.SourceContainer = original.TargetContainer;
            result.TargetContainer = original.SourceContainer;
            result.Output = original.Input;
            result.Input = original.Output;

            return result;
        }

        /// <summary>
        /// Creates the inverse from a mapping group
        /// </summary>
        private IMappingGroup CreateInverseMappingGroup(IFactory factory, IMappingGroup original)
        {
            var result = factory.GetOrCreateMappingGroup(original.Name, original.Type, original.Identifier);
            result.Attributes = original.Attributes;
            result.IsActive = original.IsActive;
            result.SourceContainer = original.TargetContainer;
            result.TargetContainer = original.SourceContainer;
            // Each contained single mapping is inverted with the same factory, so the group's
            // members point the same way as the group itself.
            result.SingleMappings = original.SingleMappings.Select(x => CreateInverseSingleMapping(factory, x)).ToList();

            return result;
        }

        /// <summary>
        /// Reverses the collection of points.
        /// </summary>
        /// <returns>
        /// The reversed points.
        /// </returns>
        private static PointCollection ReversePoints(IMappingViewModel originalViewModel)
        {
            // Example: points (0,0), (10,5), (20,5) become (20,5), (10,5), (0,0), so the route
            // still runs from the new source end. An empty collection yields a new empty
            // PointCollection instead of the original instance.
            var pointCollection = originalViewModel.Points;
            if (!pointCollection.Any())
            {
                return new PointCollection();
            }
            return new PointCollection(pointCollection.Reverse().ToArray());
        }

        #endregion
    }
}
