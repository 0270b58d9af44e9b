/*
 * Builds a square matrix view of a model's containers, where each cell collects the active
 * mappings from a row (source) container to a column (target) container. Build returns only an
 * empty MatrixWithFiltersViewModel wrapper. Initialize must then be given that wrapper, and it
 * computes the MatrixViewModel from the wrapper's UnderlyingModel. Rows and columns share one
 * container list. The root group is dropped from it unless a mapping touches it, and an unassigned
 * placeholder is added when a mapping has a missing end. Mapping groups are flattened into their
 * single mappings before they are placed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using ValreRex.Matrix.ViewModels;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.GraphVizLayoutGeneration;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.Helper;
using ValreRex.VDMUserControls.MatrixView.ViewModels;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDMUserControls.MatrixView
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class MatrixViewModelBuilder : HideableViewModelBuilder, IContentViewModelBuilder
    {
        /// <summary>
        /// An empty displayText is rejected the same way as null. The header sizes and drag
        /// thickness get defaults that callers may change through the setters before Initialize
        /// runs.
        /// </summary>
        public MatrixViewModelBuilder(IErrorHandler errorHandler, string displayText, string description = null)
        {
            if (string.IsNullOrEmpty(displayText))
            {
                throw new ArgumentNullException(nameof(displayText), "DisplayText must not be null.");
            }

            // The container list and the index lookups both take UnassignedContainer from this one
            // provider, and the lookups match containers with ==.
            SpecialContainerProvider = new SpecialContainerProvider();

            ErrorHandler = errorHandler;
            DisplayText = displayText;
            Description = description;
            DragControlThickness = 1;
            RowHeaderHeight = 60;
            ColumnHeaderHeight = 24;
        }

        private IErrorHandler ErrorHandler { get; }

        public string DisplayText { get; }
        public string Description { get; }

        public static readonly Guid MatrixIdentifier = new Guid("7a109daa-1c08-4c4e-8d29-8ead07ce77f5");
        public Guid ViewIdentifier => MatrixIdentifier;

        public bool IsSearchable => false;
        public bool IsZoomable => false;
        public bool CanBeExportedToSvg => false;
        public bool CanBeExportedToExcel => true;
        public bool HasHidableMappingLabels => false;
        public bool IsActiveRootGroupRelevant => false;

        public string InitializingProgressText => "Generating matrix...";
        public string InitializingErrorText => "Matrix generation failed";

        public int DragControlThickness { get; set; }
        public int RowHeaderHeight { get; set; }
        public int ColumnHeaderHeight { get; set; }

        private SpecialContainerProvider SpecialContainerProvider { get; }

        /// <summary>
        /// No matrix is computed here; the work happens in Initialize.
        /// </summary>
        public object Build(IModel model)
        {
            return new MatrixWithFiltersViewModel(DisplayText, model, new MatrixRowColumnFilterViewModel("Rows", "Columns"), ErrorHandler, Settings);
        }

        public object Initialize(object uninitializedViewModel)
        {
            // A null argument also fails the pattern match and throws.
            if (!(uninitializedViewModel is MatrixWithFiltersViewModel matrixWithFiltersViewModel))
            {
                throw new ArgumentException($"The uninitialized ViewModel must be a {nameof(MatrixWithFiltersViewModel)}.");
            }

            MatrixViewModel originalContent = CreateMatrixViewModel(matrixWithFiltersViewModel.UnderlyingModel);
            matrixWithFiltersViewModel.Initialize(originalContent);

            return matrixWithFiltersViewModel;
        }

        public void RegisterContextMenuEntry(Type interfaceElementType, IContextMenuEntryViewModel contextMenuEntry)
        {
            throw new NotImplementedException("The matrix view doesn't support registering context menu entries at the moment.");
        }

        private MatrixViewModel CreateMatrixViewModel(IModel model)
        {
            IContainerGroup rootGroup = model.ContainerGroup;
            // The list can include rootGroup itself, and the check below removes it.
            var allContainers = rootGroup.GetAllContainersOrderedHierarchically(x => x.Name).ToList();

            // Only active mappings count. The root and null-end checks look at the top-level
            // mappings, group mappings included as single entries.
            var mappings = model.Mappings.Where(x => x.IsActive).ToArray();
            if (!mappings.Any(x => x.SourceContainer == rootGroup || x.TargetContainer == rootGroup))
            {
                allContainers.Remove(rootGroup);
            }

            // The placeholder is added last, so it becomes the final row and the final column.
            if (mappings.Any(x => x.SourceContainer == null || x.TargetContainer == null))
            {
                IContainer unassignedContainer = SpecialContainerProvider.UnassignedContainer;
                allContainers.Add(unassignedContainer);
            }

            // Rows and columns get separate view models in the same order, so index i names the
            // same container on both axes. For example, with containers A and B, cells[0,1]
            // collects the A→B mappings.
            MatrixContainerViewModel[] rowContainers = allContainers.Select(x => new MatrixContainerViewModel(x, this.Settings)).ToArray();
            MatrixContainerViewModel[] columnContainers = allContainers.Select(x => new MatrixContainerViewModel(x, this.Settings)).ToArray();

            RowHeaderViewModel[] rowHeaders = rowContainers.Select(x => new RowHeaderViewModel(x)).ToArray();
            ColumnHeaderViewModel[] columnHeaders = columnContainers.Select(x => new ColumnHeaderViewModel(x)).ToArray();

            int size = allContainers.Count;
            // A cell stays null until a mapping lands in it.
            CellViewModel[,] cells = new CellViewModel[size, size];

            foreach (IMapping mapping in mappings)
            {
                AddMappingsToMatrix(mapping, rowHeaders, columnHeaders, cells);
            }

            var containerWidthCalculator = new SizeCalculator(null)
            {
                TitleIconWidth = 0,
                TitleExtraSpace = VdmConstants.TextMargin.Left + VdmConstants.TextMargin.Right,
                TitleFilterIconWidth = 0,
                FontWeight = FontWeights.Bold
            };

            // The width is the widest bold container name plus 1, and 100 when there are no
            // containers. For example, names measuring 80.4 and 120.7 give (int)120.7 + 1 = 121.
            int containerWidth = rowContainers.Any()
                ? (int)rowContainers.Max(x => containerWidthCalculator.CalculateContainerWidth(x.DisplayText)) + 1
                : 100;

            // The same containerWidth is passed in two positions, once for the row headers and
            // once for the columns.
            return new MatrixViewModel(DragControlThickness, containerWidth, RowHeaderHeight, containerWidth,
                ColumnHeaderHeight, rowHeaders, columnHeaders, cells);
        }

        private void AddMappingsToMatrix(IMapping mapping, RowHeaderViewModel[] rowHeaders, ColumnHeaderViewModel[] columnHeaders, CellViewModel[,] cells)
        {
            // Groups recurse, so each single mapping inside them is placed on its own.
            if (mapping.IsGroup)
            {
                foreach (ISingleMapping singleMapping in ((IMappingGroup)mapping).SingleMappings)
                {
                    AddMappingsToMatrix(singleMapping, rowHeaders, columnHeaders, cells);
                }
            }
            else
            {
                // A null end is placed on the unassigned placeholder. If a container is not found
                // among the headers, its index is null and the mapping is left out.
                int? rowIndex = GetRowIndex(rowHeaders, mapping.SourceContainer ?? SpecialContainerProvider.UnassignedContainer);
                int? columnIndex = GetColumnIndex(columnHeaders, mapping.TargetContainer ?? SpecialContainerProvider.UnassignedContainer);

                if (rowIndex != null && columnIndex != null)
                {
                    int row = rowIndex.Value;
                    int column = columnIndex.Value;

                    // The first mapping for a pair creates the cell, and later ones are appended,
                    // so one cell can hold several mappings.
                    if (cells[row, column] == null)
                    {
                        cells[row, column] = new CellViewModel(new MatrixMappingViewModel(Settings));
                    }
                    ((MatrixMappingViewModel)cells[row, column].Content).Mappings.Add(mapping);
                }
            }
        }

        /// <summary>
        /// This is a linear scan that compares by reference and returns the first match.
        /// </summary>
        private int? GetRowIndex(RowHeaderViewModel[] rowHeaders, IContainer container)
        {
            for (var i = 0; i != rowHeaders.Length; i++)
            {
                if (((MatrixContainerViewModel)rowHeaders[i].Content).Container == container)
                {
                    return i;
                }
            }
            return null;
        }

        /// <summary>
        /// This mirrors GetRowIndex. The column order equals the row order, so a container gets the
        /// same index on both axes.
        /// </summary>
        private int? GetColumnIndex(ColumnHeaderViewModel[] columnHeaders, IContainer container)
        {
            for (var i = 0; i != columnHeaders.Length; i++)
            {
                if (((MatrixContainerViewModel)columnHeaders[i].Content).Container == container)
                {
                    return i;
                }
            }
            return null;
        }
    }
}
