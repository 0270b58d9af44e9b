using System;
using System.Linq;
using ValreRex.Matrix.ViewModels;
using ValreRex.VDMUserControls.ViewModels;

namespace ExcelExport
{
    /// <summary>
    ///     Defines the content of a Matrix export file.
    /// </summary>
    internal class MatrixContent : ExportContent
    {
        #region Private Fields
        private readonly string title;
        private readonly string modelName;
        private readonly string[] rowHeaders;
        private readonly string[] columnHeaders;
        private readonly string[,] cells;
        #endregion

        #region Constructors
        private MatrixContent(string title, string modelName, string[] rowHeaders, string[] columnHeaders, string[,] cells)
        {
            this.title = title;
            this.modelName = modelName;
            this.rowHeaders = rowHeaders;
            this.columnHeaders = columnHeaders;
            this.cells = cells;
        }
        #endregion

        #region Public Properties
        /// <inheritdoc />
        public string Title => title;

        /// <summary>
        ///     Name of the referenced model.
        /// </summary>
        public string ModelName => modelName;
        /// <summary>
        ///     The headers of each row.
        /// </summary>
        public string[] RowHeaders => rowHeaders;
        /// <summary>
        ///     The headers of each column
        /// </summary>
        public string[] ColumnHeaders => columnHeaders;
        /// <summary>
        ///     Grid of string cells based on their contents.
        /// </summary>
        public string[,] Cells => cells;
        #endregion

        /// <summary>
        ///     Creates the <see cref="MatrixContent"/> from the given <paramref name="viewModel"/>.
        /// </summary>
        /// <param name="viewModel">The <see cref="MatrixViewModel"/> to convert.</param>
        /// <param name="title">The Title of the export file.</param>
        /// <param name="modelName">Name of the referenced model.</param>
        /// <returns>A new <see cref="MatrixContent"/> instance converted from <paramref name="viewModel"/>.</returns>
        public static MatrixContent FromMatrix(MatrixViewModel viewModel, string title, string modelName)
        {
            string[] rowHeaders = viewModel.RowHeaders.Select(x => x.Content).OfType<IDisplayViewModel>().Select(x => x.DisplayText).ToArray();
            string[] columnHeaders = viewModel.ColumnHeaders.Select(x => x.Content).OfType<IDisplayViewModel>().Select(x => x.DisplayText).ToArray();

            // Convert to 2D array
            int rowCount = rowHeaders.Length;
            int columnCount = columnHeaders.Length;

            var content = new string[rowCount, columnCount];

            for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
            {
                for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                {
                    if (viewModel.Cells[rowIndex, columnIndex]?.Content is IDisplayViewModel cellContent)
                    {
                        content[rowIndex, columnIndex] = cellContent.DisplayText;
                    }
                }
            }

            return new MatrixContent(title, modelName, rowHeaders, columnHeaders, content);
        }
    }
}
