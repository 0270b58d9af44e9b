using System.Linq;
using System.Reflection;

namespace ValreRex.Matrix.ViewModels
{
    /// <summary>
    /// A matrix: row headers, column headers, and a cell (or null) for each row and column.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class MatrixViewModel
    {
        public MatrixViewModel(int dragControlThickness, int rowHeaderWidth, int rowHeight, int columnHeaderHeight, int columnWidth,
            RowHeaderViewModel[] rowHeaders, ColumnHeaderViewModel[] columnHeaders, CellViewModel[,] cells)
        {
            DragControlThickness = dragControlThickness;
            RowHeaderWidth = rowHeaderWidth;
            RowHeight = rowHeight;
            ColumnHeaderHeight = columnHeaderHeight;
            ColumnWidth = columnWidth;
            RowHeaders = rowHeaders;
            ColumnHeaders = columnHeaders;
            Cells = cells;
        }

        public int DragControlThickness { get; }
        public int RowHeaderWidth { get; }
        public int RowHeight { get; }
        public int ColumnHeaderHeight { get; }
        public int ColumnWidth { get; }

        public RowHeaderViewModel[] RowHeaders { get; }
        public ColumnHeaderViewModel[] ColumnHeaders { get; }
        public CellViewModel[,] Cells { get; }

        /// <summary>
        /// The cells row by row, for the view.
        /// </summary>
        public CellViewModel[][] Rows => Enumerable.Range(0, RowHeaders.Length)
            .Select(row => Enumerable.Range(0, ColumnHeaders.Length).Select(column => Cells[row, column]).ToArray())
            .ToArray();

        /// <summary>
        /// Creates the matrix of the given rows and columns of this one.
        /// </summary>
        public MatrixViewModel Reduce(int[] rowIndices, int[] columnIndices)
        {
            var cells = new CellViewModel[rowIndices.Length, columnIndices.Length];
            for (int row = 0; row < rowIndices.Length; row++)
            {
                for (int column = 0; column < columnIndices.Length; column++)
                {
                    cells[row, column] = Cells[rowIndices[row], columnIndices[column]];
                }
            }

            return new MatrixViewModel(DragControlThickness, RowHeaderWidth, RowHeight, ColumnHeaderHeight, ColumnWidth,
                rowIndices.Select(x => RowHeaders[x]).ToArray(), columnIndices.Select(x => ColumnHeaders[x]).ToArray(), cells);
        }
    }
}
