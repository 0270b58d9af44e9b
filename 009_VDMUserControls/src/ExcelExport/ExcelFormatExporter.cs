using System;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.IO;
using System.Drawing;
using System.Security;
using ValreRex.VDMUserControls.Export;
using ValreRex.VDMUserControls.Helper;

namespace ExcelExport
{
    /// <summary>
    ///     Exports content into Excel files.
    /// </summary>
    internal class ExcelExporter
    {
        #region Private Fields
        private readonly IErrorHandler errorHandler;
        #endregion

        #region Constructors
        /// <summary>
        ///     Initializes a new instance of the <see cref="ExcelExporter"/> class.
        /// </summary>
        /// <param name="errorHandler">Handler to appropriately react to occuring errors.</param>
        public ExcelExporter(IErrorHandler errorHandler)
        {
            this.errorHandler = errorHandler;
        }
        #endregion

        #region Private Properties
        private IErrorHandler ErrorHandler => errorHandler;
        #endregion
        #region Public Methods
        /// <summary>
        ///     Exports the matrix <paramref name="content"/> to the file at <paramref name="filePath"/>.
        /// </summary>
        /// <param name="content">The content to write to the export file.</param>
        /// <param name="filePath">The path the file is saved to.</param>
        public void Export(MatrixContent content, string filePath)
        {
            this.Export(content, filePath, FillMatrixWorksheet);
        }

        /// <summary>
        ///     Exports the cross references <paramref name="content"/> to the file at <paramref name="filePath"/>.
        /// </summary>
        /// <param name="content">The content to write to the export file.</param>
        /// <param name="filePath">The path the file is saved to.</param>
        public void Export(CrossReferencesContent content, string filePath)
        {
            this.Export(content, filePath, FillCrossReferencesWorksheet);
        }

        /// <summary>
        /// Generically creates an Excel file.
        /// </summary>
        /// <typeparam name="TContent">The content type processed by the specified <paramref name="fillWorksheet"/> delegate.</typeparam>
        /// <param name="content">The content to write to the export file.</param>
        /// <param name="filePath">The path the file is saved to.</param>
        /// <param name="fillWorksheet">Delegate describing how to write the <paramref name="content"/> into the <see cref="ExcelWorksheet"/>.</param>
        private void Export<TContent>(TContent content, string filePath, Action<TContent, ExcelWorksheet> fillWorksheet)
            where TContent : ExportContent
        {
            try
            {
                FileInfo fileInfo = new FileInfo(filePath);
                if (fileInfo.Exists)
                {
                    fileInfo.Delete();
                }

                using (ExcelPackage package = new ExcelPackage(fileInfo))
                {
                    ExcelWorksheet worksheet = package.Workbook.Worksheets.Add(content.Title);

                    fillWorksheet.Invoke(content, worksheet);

                    package.Save();
                }

            }
            catch (UnauthorizedAccessException ex)
            {
                ErrorHandler.OnError(ex.Message);
            }
            catch (SecurityException ex)
            {
                ErrorHandler.OnError(ex.Message);
            }
            catch (IOException ex)
            {
                ErrorHandler.OnError(ex.Message);
            }
        }
        #endregion
        #region Private Format Specific Members

        /// <summary>
        ///     Writes a <see cref="MatrixContent"/> <paramref name="content"/> into the given Excel <paramref name="worksheet"/>.
        /// </summary>
        /// <param name="content">The content to write.</param>
        /// <param name="worksheet">The to write to.</param>
        private void FillMatrixWorksheet(MatrixContent content, ExcelWorksheet worksheet)
        {
            int lastRowIndex = content.RowHeaders.Length + 1;
            int lastColumnIndex = content.ColumnHeaders.Length + 1;

            WriteMatrixContent(content, worksheet);
            AdjustColumnWidths(worksheet, lastColumnIndex);
            FormatMatrix(worksheet, lastRowIndex, lastColumnIndex);

            worksheet.View.FreezePanes(2, 2);
        }

        private static void WriteMatrixContent(MatrixContent content, ExcelWorksheet worksheet)
        {
            worksheet.Cells[1, 1].Value = content.ModelName;

            for (int rowIndex = 0; rowIndex < content.RowHeaders.Length; rowIndex++)
            {
                worksheet.Cells[rowIndex + 2, 1].Value = content.RowHeaders[rowIndex];
            }

            for (int columnIndex = 0; columnIndex < content.ColumnHeaders.Length; columnIndex++)
            {
                worksheet.Cells[1, columnIndex + 2].Value = content.ColumnHeaders[columnIndex];
            }

            for (int rowIndex = 0; rowIndex < content.RowHeaders.Length; rowIndex++)
            {
                for (int columnIndex = 0; columnIndex < content.ColumnHeaders.Length; columnIndex++)
                {
                    worksheet.Cells[rowIndex + 2, columnIndex + 2].Value = content.Cells[rowIndex, columnIndex];
                }
            }
        }

        private void FormatMatrix(ExcelWorksheet worksheet, int lastRowIndex, int lastColumnIndex)
        {
            // Format row headers
            if (lastRowIndex > 1)
            {
                using (var headerRows = worksheet.Cells[2, 1, lastRowIndex, 1])
                {
                    FormatHeader(headerRows.Style);
                }
            }

            // Format column headers
            if (lastColumnIndex > 1)
            {
                using (var headerColumns = worksheet.Cells[1, 2, 1, lastColumnIndex])
                {
                    FormatHeader(headerColumns.Style);
                }
            }

            // Format all cells
            if (lastRowIndex > 1 && lastColumnIndex > 1)
            {
                using (var cells = worksheet.Cells[2, 2, lastRowIndex, lastColumnIndex])
                {
                    FormatContent(cells.Style);
                }
            }
        }

        #region Style Helpers
        private static void FormatHeader(ExcelStyle style)
        {
            style.VerticalAlignment = ExcelVerticalAlignment.Top;
            style.Font.Bold = true;
            style.Font.Color.SetColor(Color.White);
            style.Fill.PatternType = ExcelFillStyle.Solid;
            style.Fill.BackgroundColor.SetColor(Color.Gray);
        }

        private static void FormatSectionHeader(ExcelStyle style, string color)
        {
            style.VerticalAlignment = ExcelVerticalAlignment.Top;
            style.Font.Bold = true;
            style.Fill.PatternType = ExcelFillStyle.Solid;
            style.Fill.BackgroundColor.SetColor(ParseColor(color));
        }

        private static Color ParseColor(string color)
        {
            return System.Drawing.ColorTranslator.FromHtml(color);
        }

        private static void FormatContent(ExcelStyle style)
        {
            style.VerticalAlignment = ExcelVerticalAlignment.Top;
            style.WrapText = true;
        }
        #endregion
        #region Complex Header Generation

        /// <summary>
        ///     Writes a <see cref="CrossReferencesContent"/> <paramref name="content"/> into the given Excel <paramref name="worksheet"/>.
        /// </summary>
        /// <param name="content">The content to write.</param>
        /// <param name="worksheet">The to write to.</param>
        private void FillCrossReferencesWorksheet(CrossReferencesContent content, ExcelWorksheet worksheet)
        {
            int signalHeaderColumnIndex = 1;
            int signalColumnIndex = 2;
            int definedInColumnIndex = 3;
            int referencedInColumnIndex = 4;
            int lastColumnIndex = referencedInColumnIndex;
            int lastRowIndex = 1;

            // Initialize content with main header
            worksheet.Cells[lastRowIndex, signalHeaderColumnIndex].Value = content.ModelName;
            worksheet.Cells[lastRowIndex, signalColumnIndex].Value = "Signal";
            worksheet.Cells[lastRowIndex, definedInColumnIndex].Value = "Defined in";
            worksheet.Cells[lastRowIndex, referencedInColumnIndex].Value = "Referenced in";

            // Format Content Header
            FormatCrossReferencesHeader(worksheet, lastColumnIndex);

            // Iteratively write section and content
            foreach (CrossReferencesSection section in content.Sections)
            {
                // Move to next empty line
                lastRowIndex++;

                // Write and format section colored header. We only need the section header cell, as the rest of the line will be merged anyways.
                worksheet.Cells[lastRowIndex, signalHeaderColumnIndex].Value = section.Header;

                using (var sectionHeader = worksheet.Cells[lastRowIndex, signalHeaderColumnIndex, lastRowIndex, lastColumnIndex])
                {
                    // Bold colored header to separate sections visibly
                    sectionHeader.Merge = true;
                    FormatSectionHeader(sectionHeader.Style, section.Color);
                }

                // Write Section content
                foreach (CrossReferencesExportEntry entry in section.Entries)
                {
                    // Move to next empty line
                    lastRowIndex++;

                    worksheet.Cells[lastRowIndex, signalColumnIndex].Value = entry.Signal;
                    worksheet.Cells[lastRowIndex, definedInColumnIndex].Value = entry.DefinedIn;
                    worksheet.Cells[lastRowIndex, referencedInColumnIndex].Value = entry.ReferencedIn;
                }
            }

            int lastContentRowIndex = lastRowIndex;

            // Auto adjust column widths so the entries are visible.
            AdjustColumnWidths(worksheet, lastColumnIndex);

            if (lastContentRowIndex > 1 && lastColumnIndex > 1)
            {
                using (var cells = worksheet.Cells[2, 2, lastContentRowIndex, lastColumnIndex])
                {
                    FormatContent(cells.Style);
                }
            }

            // Freeze header column
            worksheet.View.FreezePanes(2, 1);
        }

        /// <summary>
        ///     Formats the header line of a complex header table.
        /// </summary>
        /// <param name="worksheet"><see cref="ExcelWorksheet"/> to format.</param>
        /// <param name="lastColumnIndex">The index of the last relevand column-cell.</param>
        private static void FormatCrossReferencesHeader(ExcelWorksheet worksheet, int lastColumnIndex)
        {
            using (var headerColumns = worksheet.Cells[1,2,1,lastColumnIndex])
            {
                FormatHeader(headerColumns.Style);
            }
        }

        private static void AdjustColumnWidths(ExcelWorksheet worksheet, int columnCount)
        {
            //autofit the columns
            worksheet.Cells.AutoFitColumns();

            //expand every column with row headers by one, to make it match in optical width
            for (int columnIndex = 1; columnIndex <= columnCount; columnIndex++)
            {
                worksheet.Column(columnIndex).Width += 1;
            }
        }
        #endregion
        #endregion
    }
}
