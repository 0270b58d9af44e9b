/*
 * Holds an unfiltered matrix and the view of it currently on show. When the filter raises
 * FilterChanged, the filter is applied to the original matrix and the result replaces
 * CurrentContent. Initialize must be called after construction and before the filter fires,
 * because it sets both matrices and initializes the filter. Mouse-over highlighting and Excel
 * export both work on CurrentContent, so they follow whatever the filter currently shows.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using ExcelExport;
using Matrix.Highlighting;
using ValreRex.Matrix.ViewModels;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.Export;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDMUserControls.MatrixView.ViewModels
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class MatrixWithFiltersViewModel : ViewModelBase, IExportableToExcel
    {
        private MatrixViewModel _originalContent;
        private MatrixViewModel _currentContent;

        public MatrixWithFiltersViewModel(string viewDisplayText, IModel underlyingModel, IMatrixFilterViewModel filter, IErrorHandler errorHandler, Settings settings = null)
        {
            ViewDisplayText = viewDisplayText;
            Filter = filter;
            ErrorHandler = errorHandler;
            Settings = settings;

            // OnFilterChanged passes OriginalContent to the filter, and that stays null until
            // Initialize runs, so the filter must not fire before then.
            Filter.FilterChanged += OnFilterChanged;

            MatrixHighlighter = new MatrixHighlighter();
            // The lambda reads CurrentContent when the command runs, so highlighting targets the
            // filtered matrix shown at that moment, not the one present at construction.
            ChangeHighlightsCommand = new DelegateCommand<MouseOverContent>(x => MatrixHighlighter.HighlightMouseOver(x, CurrentContent));

            UnderlyingModel = underlyingModel;
        }

        public void Initialize(MatrixViewModel originalContent)
        {
            if (originalContent == null)
            {
                throw new ArgumentNullException(nameof(originalContent), "MatrixViewModel must not be null.");
            }

            OriginalContent = originalContent;
            // Both start as the same instance, so highlighting and export see the unfiltered
            // matrix until the first filter change.
            CurrentContent = originalContent;

            // The filter is initialized only after both content properties are set.
            Filter.Initialize(originalContent);
        }

        public MatrixViewModel OriginalContent
        {
            get => _originalContent;
            private set
            {
                // Assigning the same instance again raises no PropertyChanged.
                if (_originalContent == value)
                {
                    return;
                }
                _originalContent = value;
                RaisePropertyChanged(nameof(OriginalContent));
            }
        }

        public MatrixViewModel CurrentContent
        {
            get => _currentContent;
            set
            {
                if (_currentContent == value)
                {
                    return;
                }
                _currentContent = value;
                RaisePropertyChanged(nameof(CurrentContent));
            }
        }

        public IModel UnderlyingModel { get; private set; }
        
        public IMatrixFilterViewModel Filter { get; private set; }

        private IErrorHandler ErrorHandler { get; }
        private string ViewDisplayText { get; }
        private Settings Settings { get; }
        private MatrixHighlighter MatrixHighlighter { get; set; }

        public ICommand ChangeHighlightsCommand { get; private set; }

        public void ExportToExcel(string filePath)
        {
            // Before Initialize, CurrentContent is null and the export silently does nothing.
            if (CurrentContent != null)
            {
                // Settings may still be null, since the constructor defaults it, and is passed on
                // as-is.
                string modelDisplayName = UnderlyingModel.GetDisplayName(Settings);
                var xlRepresentation = MatrixContent.FromMatrix(CurrentContent, ViewDisplayText, modelDisplayName);
                ExcelExporter excelExporter = new ExcelExporter(ErrorHandler);
                excelExporter.Export(xlRepresentation, filePath);
            }
        }

        private void OnFilterChanged(object sender, EventArgs e)
        {
            // The filter always starts from OriginalContent rather than CurrentContent, so
            // successive filter changes replace each other instead of stacking.
            CurrentContent = Filter.Filter(OriginalContent);
        }
    }
}
