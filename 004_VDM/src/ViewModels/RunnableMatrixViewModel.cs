/*
 * Shows, for one chosen atomic component of a model, a matrix whose rows are the ports mapped to
 * or from that component and whose columns are its runnables, with a cell wherever a runnable
 * accesses a port. Initialize fills the name-sorted list of atomic components and selects one by
 * identifier. Setting SelectedAtomicComponent reports the choice through the callback and rebuilds
 * the matrix on the background executor. The build collects ports from the model's single
 * mappings, sorts ports and runnables by type and then name, sizes the header strips with the
 * SizeCalculator and fills cells by port identifier. Excel export goes to whatever Content
 * currently holds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDM.Autosar.Dtos;
using ValreRex.VDMCore.GraphVizLayoutGeneration;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls;
using ValreRex.VDMUserControls.Export;
using ValreRex.VDMUserControls.Helper;
using ValreRex.VDMUserControls.MatrixView.ViewModels;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDM.Autosar.ViewModels;

[Obfuscation(Exclude = true, ApplyToMembers = true)]
public class RunnableMatrixViewModel : ViewModelBase, IExportableToExcel
{
    private MatrixWithFiltersViewModel _content;
    private IContainerDisplayViewModel _selectedAtomicComponent;
    
    /// <summary>
    /// Content stays null until a component is selected, normally through Initialize. When no
    /// SizeCalculator is passed, a default one is built so a header title fits a 16-wide icon with
    /// its margins plus the text margins and 4 extra, with no room for a filter icon.
    /// </summary>
    public RunnableMatrixViewModel(string viewDisplayText, IModel underlyingModel, Action<IContainerDisplayViewModel> onSelectedAtomicChanged, IBackgroundExecutor backgroundExecutor, IErrorHandler errorHandler, SizeCalculator sizeCalculator = null, ValreRex.VDMCore.Common.Settings settings = null)
    {
        ViewDisplayText = viewDisplayText;
        UnderlyingModel = underlyingModel;
        OnSelectedAtomicChanged = onSelectedAtomicChanged;
        BackgroundExecutor = backgroundExecutor;
        ErrorHandler = errorHandler;
        //The title must fit the icon and text.
        var titleIconWidth = 16 + AutosarConstants.IconMargin.Left + AutosarConstants.IconMargin.Right;
        var titleExtraSpace = AutosarConstants.TextMargin.Left + AutosarConstants.TextMargin.Right + 4;
        SizeCalculator = sizeCalculator ?? new SizeCalculator(null)
        {
            TitleIconWidth = titleIconWidth,
            TitleExtraSpace = titleExtraSpace,
            TitleFilterIconWidth = 0
        };
        Settings = settings;
    }

    /// <summary>
    /// The instance never changes; FillAvailableAtomicComponents clears and refills it, so bound
    /// observers see a reset followed by the new items.
    /// </summary>
    public ObservableCollection<IContainerDisplayViewModel> AvailableAtomicComponents { get; } = new();

    private Action<IContainerDisplayViewModel> OnSelectedAtomicChanged { get; }
    private IBackgroundExecutor BackgroundExecutor { get; }
    private IErrorHandler ErrorHandler { get; }
    private SizeCalculator SizeCalculator { get; }
    private ValreRex.VDMCore.Common.Settings Settings { get; }
    private string ViewDisplayText { get; }

    public IModel UnderlyingModel { get; }
    
    public MatrixWithFiltersViewModel Content
    {
        get => _content;
        set
        {
            _content = value;
            RaisePropertyChanged();
        }
    }

    /// <summary>
    /// Every assignment, even of the same value, raises the change, reports the component to the
    /// callback and starts a fresh background build. A null component yields an empty matrix rather
    /// than an error.
    /// </summary>
    public IContainerDisplayViewModel SelectedAtomicComponent
    {
        get => _selectedAtomicComponent;
        set
        {
            _selectedAtomicComponent = value;
            RaisePropertyChanged();
            OnSelectedAtomicChanged?.Invoke(value);
            InitializeMatrixWithFiltersViewModel();
        }
    }

    /// <summary>
    /// Falls back to the first component when the identifier is null or matches nothing. With no
    /// atomic components in the model the selection is null and an empty matrix is built.
    /// </summary>
    public void Initialize(string atomicComponentToSelectIdentifier)
    {
        FillAvailableAtomicComponents();
        SelectedAtomicComponent = AvailableAtomicComponents.FirstOrDefault(x => x.Container.Identifier == atomicComponentToSelectIdentifier) ?? AvailableAtomicComponents.FirstOrDefault();
    }

    public void ExportToExcel(string filePath)
    {
        // Does nothing while Content is null, for example before the first background build has
        // finished.
        Content?.ExportToExcel(filePath);
    }

    private void FillAvailableAtomicComponents()
    {
        var atomics = UnderlyingModel.ContainerGroup
            .GetAllContainers()
            .Where(x => x.IsAtomicComponent())
            .OrderBy(x => x.Name)
            .Select(x => new ContainerDisplayViewModel(x, Settings))
            .ToArray();
        AvailableAtomicComponents.Clear();
        AvailableAtomicComponents.AddRange(atomics);
    }

    private void InitializeMatrixWithFiltersViewModel()
    {
        // The local is written by the background work and read by the completion step. If the work
        // fails it stays null, so Finish would keep the previous Content instead of clearing it.
        MatrixWithFiltersViewModel matrixWithFiltersViewModel = null;

        void Execute()
        {
            matrixWithFiltersViewModel = CreateMatrixWithFiltersViewModel();
        }

        void Finish()
        {
            if (matrixWithFiltersViewModel != null)
            {
                Content = matrixWithFiltersViewModel;
            }
        }

        BackgroundExecutor.ExecuteBackgroundTask("Generating Runnables view...", Execute, Finish, "Generation of Runnables view failed");
    }

    private MatrixWithFiltersViewModel CreateMatrixWithFiltersViewModel()
    {
        // The labels match the matrix layout: ports are the rows and runnables the columns.
        var matrixFilter = new RunnableMatrixFilterViewModel("Ports", "Runnables");
        var matrixWithFiltersViewModel = new MatrixWithFiltersViewModel(ViewDisplayText, UnderlyingModel, matrixFilter, ErrorHandler, Settings);
        var initializedMatrixViewModel = CreateMatrixViewModel();
        matrixWithFiltersViewModel.Initialize(initializedMatrixViewModel);
        return matrixWithFiltersViewModel;
    }

    private ValreRex.Matrix.ViewModels.MatrixViewModel CreateMatrixViewModel()
    {
        var atomicComponent = SelectedAtomicComponent?.Container;
        // With no selection both the runnables and the ports (below) are empty, giving a 0 × 0
        // matrix.
        var runnableContent = atomicComponent?.GetRunnables() ?? new RunnableDto[0];
        
        // The header view models and CreateCells both use these same arrays, so row i and column j
        // of the headers line up with cells[i, j].
        var orderedPorts = GetPortsOfAtomicComponent(atomicComponent)
            .Distinct()
            .OrderBy(x => x.Type)
            .ThenBy(x => x.Name)
            .ToArray();
        var orderedRunnables = runnableContent
            .OrderBy(x => x.Type)
            .ThenBy(x => x.ShortName)
            .ToArray();

        var ports = orderedPorts.Select(x => new MatrixPortViewModel(x, Settings)).ToArray();
        var runnables = orderedRunnables.Select(x => new MatrixRunnableViewModel(x)).ToArray();

        var rows = ports.Select(x => new ValreRex.Matrix.ViewModels.RowHeaderViewModel(x)).ToArray();
        var columns = runnables.Select(x => new ValreRex.Matrix.ViewModels.ColumnHeaderViewModel(x)).ToArray();
        var cells = CreateCells(orderedPorts, orderedRunnables);

        // Each header strip is as wide as its longest display text.
        var leftColumnWidth = CalculateSize(ports);
        var topColumnWidth = CalculateSize(runnables);

        return new ValreRex.Matrix.ViewModels.MatrixViewModel(1, leftColumnWidth, 24, 87, topColumnWidth, rows, columns, cells);
    }

    private int CalculateSize(ICollection<IMatrixImageHeaderViewModel> portViewModels)
    {
        // An empty header list still gets a width of 100, so the strip does not collapse.
        if (!portViewModels.Any())
        {
            return 100;
        }

        // Any fraction in the widest measurement is dropped by the cast before 1 is added, e.g. a
        // widest text measuring 120.7 gives 121.
        return (int)portViewModels.Max(x => SizeCalculator.CalculateContainerWidth(x.DisplayText)) + 1;
    }

    //Filling a matrix in a way that makes for fast execution is easier with a direct access to the cells, rather than using LINQ restrictions.
    private static ValreRex.Matrix.ViewModels.CellViewModel[,] CreateCells(IDataElement[] orderedPorts, RunnableDto[] orderedRunnables)
    {
        // Cells with no access stay null. Each access finds its row by a linear search on port
        // identifier, so the cost grows with accesses × ports. An access to a port outside this
        // component's mapped ports gets no cell. If one runnable has two accesses to the same
        // port, the later one replaces the earlier. Example: port P at index 2 and an access to P
        // from runnable 0 fill cells[2, 0].
        var rowCount = orderedPorts.Length;
        var columnCount = orderedRunnables.Length;

        var cells = new ValreRex.Matrix.ViewModels.CellViewModel[rowCount, columnCount];

        for (var j = 0; j < orderedRunnables.Length; j++)
        {
            var accessesForCurrentRunnable = orderedRunnables[j].RunnableAccesses;
            foreach (var runnableAccess in accessesForCurrentRunnable)
            {
                var rowIndex = orderedPorts.FindIndex(x => x.Identifier == runnableAccess.PortIdentifier);
                var colIndex = j;
                if (rowIndex != -1)
                {
                    var content = new MatrixRunnableAccessViewModel(runnableAccess);
                    cells[rowIndex, colIndex] = new ValreRex.Matrix.ViewModels.CellViewModel(content);
                }
            }
        }

        return cells;
    }

    private IDataElement[] GetPortsOfAtomicComponent(IContainer atomicComponent)
    {
        // No component means no ports, which keeps the matrix empty.
        if (atomicComponent == null)
        {
            return new IDataElement[0];
        }

        // Materialized once, because both queries below enumerate the mappings.
        var allSingleMappings = UnderlyingModel.GetAllSingleMappings().ToArray();
        var atomicComponentIdentifier = atomicComponent.Identifier;

        // A mapping counts for this component by its output element when the component is the
        // source, and by its input element when the component is the target.
        var mappedOutputs = allSingleMappings
            .Where(x => MatchesId(x.SourceContainer, atomicComponentIdentifier))
            .Select(x => x.Output);
        var mappedInputs = allSingleMappings
            .Where(x => MatchesId(x.TargetContainer, atomicComponentIdentifier))
            .Select(x => x.Input);

        //Distinct-call just to make sure it doesn't contain elements multiple times.
        return mappedOutputs.Concat(mappedInputs).Where(x => x != null).Distinct().ToArray();
    }

    private static bool MatchesId(IContainer container, string atomicComponentIdentifier)
    {
        // A mapping with no container on that side never matches.
        return container != null && container.Identifier == atomicComponentIdentifier;
    }
}
