using System.Linq;
using System.Windows;
using App.Graphing;
using App.Layout;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;

namespace ValreRex.VDMCore.GraphVizLayoutGeneration
{
    /// <summary>
    /// Generates layout for the model. Basically used with low-level functions, but can be used from the outside too if needed
    /// </summary>
    public class LayoutGenerator : ILayoutGenerator
    {
        #region Private attributes

        private eLayoutDirection m_LayoutDirection = eLayoutDirection.BottomTop;

        private bool m_CreateMappingJunctions = false;
        private bool m_PlaceOnePointMappings = false;
        private SizeCalculator m_SizeCalculator;
        private int m_ExtraTitleSpaces = 8;

        private double m_MinimumDistanceToContainerEdge = 2.0;
        private double m_MinimumDistanceToMappingCorner = 7.0;
        private double m_MinimumDistanceBetweenMappings = 5.0;
        private double m_MaximumPadding = 50.0;
        private double m_MinDistanceBetweenContainersInLayoutDirectionInInches = 1.0;
        private double m_MinDistanceBetweenNeighboringContainersInInches = 1.0;

        // OwnLayout with Mapping-Labels 
        private double m_MinDistanceBetweenContainersInLayoutDirWithLabelsInInches = 1.5;
        private double m_MinDistanceBetweenNeighboringContainersWithLabelsInInches = 1.5;

        // Own StandardLayout - Mapping-Junctions
        private double m_JunctionPointWidthInInches = 1.0;
        private double m_JunctionPointHeightInInches = 1.0;

        private bool m_SupportsMappingLabels = true;

        private int m_IterationsMultiplicatorX = 20;

        readonly double m_Precision = 0.5;
        readonly double m_SnapPrecision = 1.5;
        #endregion

        #region Constructor

        public LayoutGenerator()
        {
        }

        #endregion

        #region Public API properties


        /// <summary>
        /// Gets or sets the layout direction for the generator
        /// </summary>
        /// <value>
        /// The layout direction.
        /// </value>
        public eLayoutDirection LayoutDirection
        {
            get { return m_LayoutDirection; }
            set { m_LayoutDirection = value; }
        }


        /// <summary>
        /// Gets or sets the extra title spaces. This value is needed to calculate container sizes
        /// </summary>
        /// <value>
        /// The extra title spaces.
        /// </value>
        public int ExtraTitleSpaces
        {
            get { return m_ExtraTitleSpaces; }
            set { m_ExtraTitleSpaces = value; }
        }

        public double MinimumDistanceToContainerEdge
        {
            get { return m_MinimumDistanceToContainerEdge; }
            set { m_MinimumDistanceToContainerEdge = value; }
        }
        public double MinimumDistanceToMappingCorner
        {
            get { return m_MinimumDistanceToMappingCorner; }
            set { m_MinimumDistanceToMappingCorner = value; }
        }
        public double MinimumDistanceBetweenMappings
        {
            get { return m_MinimumDistanceBetweenMappings; }
            set { m_MinimumDistanceBetweenMappings = value; }
        }

        public double MaximumPadding
        {
            get { return m_MaximumPadding; }
            set { m_MaximumPadding = value; }
        }

        /// <summary>
        /// Gets or sets the min distance of containers (including labels) in lay direction in inches (physical)
        /// </summary>
        public double MinDistanceBetweenContainersInLayoutDirectionInInches
        {
            get { return m_MinDistanceBetweenContainersInLayoutDirectionInInches; }
            set { m_MinDistanceBetweenContainersInLayoutDirectionInInches = value; }
        }

        /// <summary>
        ///  Gets or sets the min distance of neighboring containers (including labels) in inches (physical)
        /// </summary> 
        public double MinDistanceBetweenNeighboringContainersInInches
        {
            get { return m_MinDistanceBetweenNeighboringContainersInInches; }
            set { m_MinDistanceBetweenNeighboringContainersInInches = value; }
        }

        /// <summary>
        /// Gets or sets the min distance of containers in lay direction in inches (physical).
        /// This includes always a space for mapping labels
        /// </summary>
        public double MinDistanceBetweenContainersInLayoutDirectionWithLabelsInInches
        {
            get { return m_MinDistanceBetweenContainersInLayoutDirWithLabelsInInches; }
            set { m_MinDistanceBetweenContainersInLayoutDirWithLabelsInInches = value; }
        }

        /// <summary>
        /// Gets or sets the min distance of neighboring containers in inches (physical).
        /// This includes always a space for labels
        /// </summary>
        public double MinDistanceBetweenNeighboringContainersWithLabelsInInches
        {
            get { return m_MinDistanceBetweenNeighboringContainersWithLabelsInInches; }
            set { m_MinDistanceBetweenNeighboringContainersWithLabelsInInches = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [create mapping junctions].
        /// </summary>
        /// <value>
        /// <c>true</c> if [create mapping junctions]; otherwise, <c>false</c>.
        /// </value>
        public bool CreateMappingJunctions
        {
            get { return m_CreateMappingJunctions; }
            set { m_CreateMappingJunctions = value; }
        }

        /// <summary>
        /// Gets or sets the junction point width in inches
        /// </summary>
        public double JunctionPointWidthInInches
        {
            get { return m_JunctionPointWidthInInches; }
            set { m_JunctionPointWidthInInches = value; }
        }

        /// <summary>
        /// Gets or sets the junction point height in inches
        /// </summary>
        public double JunctionPointHeightInInches
        {
            get { return m_JunctionPointHeightInInches; }
            set { m_JunctionPointHeightInInches = value; }
        }

        /// <inheritdoc/>
        public bool SupportsMappingLabels
        {
            get { return m_SupportsMappingLabels; }
            set { m_SupportsMappingLabels = value; }
        }

        /// <inheritdoc/>
        public bool PlaceOnePointMappings
        {
            get { return m_PlaceOnePointMappings; }

            set { m_PlaceOnePointMappings = value; }
        }

        public int IterationsMultiplicatorX
        {
            get { return m_IterationsMultiplicatorX; }
            set
            {
                m_IterationsMultiplicatorX = value;
            }
        }

        /// <summary>
        /// Gets the precition used for optimize
        /// </summary>
        public double Precision
        {
            get { return m_Precision; }
        }

        /// <summary>
        /// Gets the snap precision
        /// </summary>
        public double SnapPrecision
        {
            get { return m_SnapPrecision; }
        }

        /// <summary>
        /// Gets or sets the SizeCalculator
        /// </summary>
        public SizeCalculator SizeCalculator
        {
            get { return m_SizeCalculator; }
            set { m_SizeCalculator = value; }
        }

        #endregion

        #region Public API methods

        /// <summary>
        /// Generates a new layout based on the VDM2 model and sets the X and Y coordinates of the containers in the model.
        /// </summary>
        /// <param name="modelViewModel">The viewmodel onto which to generate the initial layout.</param>
        public ModelViewModel GenerateInitialLayout(ModelViewModel modelViewModel)
        {
            bool areMappingLabelsEnabled = AreMappingLabelsEnabled(modelViewModel);

            // Create Dot-Files, new X and Y-Position of containers

            var dotGraphFactory = new DotElementFactory();

            var mappingJunctionHandler = CreateMappingJunctionHandler(dotGraphFactory);
            var dotFilesGenerator = CreateDotFilesGenerator(dotGraphFactory, mappingJunctionHandler, areMappingLabelsEnabled);
            var layoutDirectionTransformer = CreateLayoutDirectionTransformer();
            var dotLayoutOptimizer = CreateDotLayoutOptimizer(mappingJunctionHandler);
            var ownLayoutCalculator = CreateOwnLayoutCalculator();

            // transform model to string containing abstract model
            var inputDotFile = dotFilesGenerator.Build(modelViewModel);
            // transform layout direction
            var dotFileTransformedToLayoutDirection = layoutDirectionTransformer.ApplyChangesToInputDot(inputDotFile);
            // adjust the XY coordinates for the layout direction.
            dotFilesGenerator.ApplyLayoutDirection(dotFileTransformedToLayoutDirection, LayoutDirection);

            // if we have mapping labels, add more space for it.
            if (areMappingLabelsEnabled)
            {
                dotFilesGenerator.ApplyMappingLabels(dotFileTransformedToLayoutDirection, modelViewModel);
            }

            // optimize layout
            dotFileTransformedToLayoutDirection = layoutDirectionTransformer.ApplyChangesToOutputDot(dotFileTransformedToLayoutDirection);

            dotLayoutOptimizer.ApplyLayout(dotFileTransformedToLayoutDirection, modelViewModel, LayoutDirection);

            ownLayoutCalculator.ArrangeModel(modelViewModel);

            if(PlaceOnePointMappings)
            {
                CreateOnePointMappingPlacer().PlaceOnePointMappings(modelViewModel);
            }

            return modelViewModel;
        }

        /// <inheritdoc/>
        public bool SupportsMappingLabelsForModel(IModel model)
        {
            return SupportsMappingLabels;
        }

        /// <summary>
        /// Are the mapping labels enabled. This for sure depends on model support and settings in the model and the generator itsef
        /// </summary>
        /// <param name="modelViewModel">The model.</param>
        private bool AreMappingLabelsEnabled(ModelViewModel modelViewModel)
        {
            return SupportsMappingLabelsForModel(modelViewModel.EncapsulatedObject) &&
                   modelViewModel.Settings != null &&
                   modelViewModel.Settings.ShowMappingLabels;
        }

        /// <summary>
        /// Creates the mapping junction handler
        /// </summary>
        /// <param name="dotGraphFactory">The dot graph factory.</param>
        private IGraphLayoutBuilder CreateMappingJunctionHandler(DotElementFactory dotGraphFactory)
        {
            return this.CreateMappingJunctions
                ? new JunctionGraphBuilder(dotGraphFactory, this.JunctionPointWidthInInches, this.JunctionPointHeightInInches)
                : (IGraphLayoutBuilder)new MappingJunctionHandler();
        }

        /// <summary>
        /// Creates the dot files generator with the given settings
        /// </summary>
        /// <param name="dotGraphFactory">The dot graph factory.</param>
        /// <param name="mappingJunctionHandler">The mapping junction handler</param>
        private DotGraphBuilder CreateDotFilesGenerator(DotElementFactory dotGraphFactory, IGraphLayoutBuilder mappingJunctionHandler, bool areMappingLabelsEnabled)
        {
            var minDistanceBetweenContainersInLayoutDirectionInInches = areMappingLabelsEnabled
                  ? this.MinDistanceBetweenContainersInLayoutDirectionWithLabelsInInches
                  : this.MinDistanceBetweenContainersInLayoutDirectionInInches;

            var minDistanceBetweenNeighboringContainersInInches = areMappingLabelsEnabled
                ? this.MinDistanceBetweenNeighboringContainersWithLabelsInInches
                : this.MinDistanceBetweenNeighboringContainersInInches;

            return new DotGraphBuilder(dotGraphFactory, mappingJunctionHandler)
            {
                NodeIndent = this.ExtraTitleSpaces,
                RankSeparation = minDistanceBetweenContainersInLayoutDirectionInInches,
                NodeSeparation = minDistanceBetweenNeighboringContainersInInches,
                PointSize = this.IterationsMultiplicatorX
            };
        }

        private DirectionalTransformer CreateLayoutDirectionTransformer()
        {
            return new DirectionalTransformer(this.LayoutDirection);
        }

        /// <summary>
        /// Creates the dot layout optimizer
        /// </summary>
        /// <param name="mappingJunctionHandler">The mapping junction handler.</param>
        private LayoutResultApplier CreateDotLayoutOptimizer(IGraphLayoutBuilder mappingJunctionHandler)
        {
            return new LayoutResultApplier(mappingJunctionHandler, this.SizeCalculator);
        }

        /// <summary>
        /// Creates the own layout calculator.
        /// </summary>
        private MappingLayoutAdjuster CreateOwnLayoutCalculator()
        {
            return new MappingLayoutAdjuster(
                this.MinimumDistanceToContainerEdge,
                this.MinimumDistanceToMappingCorner,
                this.MinimumDistanceBetweenMappings,
                this.MaximumPadding,
                this.Precision,
                this.SnapPrecision,
                this.LayoutDirection,
                this.SizeCalculator);
        }

        private OnePointMappingPlacer CreateOnePointMappingPlacer()
        {
            OnePointMappingPlacer result = new OnePointMappingPlacer(LayoutDirection, this.MinimumDistanceBetweenMappings,
                this.MinimumDistanceToContainerEdge, this.Precision);

            return result;
        }
        #endregion

    }
}
