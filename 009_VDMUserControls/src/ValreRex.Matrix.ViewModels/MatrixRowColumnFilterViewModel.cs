using System;
using System.Linq;
using System.Reflection;
using ValreRex.VDMUserControls.Filters;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.Matrix.ViewModels
{
    /// <summary>
    /// Selects the rows and the columns of a matrix by their headers.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class MatrixRowColumnFilterViewModel : IMatrixFilterViewModel
    {
        public MatrixRowColumnFilterViewModel(string rowsText, string columnsText)
        {
            RowFilter = new ListSelectionFilterViewModel(rowsText);
            ColumnFilter = new ListSelectionFilterViewModel(columnsText);
            RowFilter.FilterChanged += OnFilterChanged;
            ColumnFilter.FilterChanged += OnFilterChanged;
        }

        public event EventHandler FilterChanged;

        public ListSelectionFilterViewModel RowFilter { get; }

        public ListSelectionFilterViewModel ColumnFilter { get; }

        public void Initialize(MatrixViewModel matrix)
        {
            RowFilter.Initialize(matrix.RowHeaders.Select(x => x.Content as IDisplayViewModel).ToList());
            ColumnFilter.Initialize(matrix.ColumnHeaders.Select(x => x.Content as IDisplayViewModel).ToList());
        }

        public MatrixViewModel Filter(MatrixViewModel matrix)
        {
            return matrix.Reduce(RowFilter.GetIndicesToKeep(), ColumnFilter.GetIndicesToKeep());
        }

        private void OnFilterChanged(object sender, EventArgs e)
        {
            FilterChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
