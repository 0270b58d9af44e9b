using System.IO;
using System.Linq;
using OfficeOpenXml;
using ValreRex.Matrix.ViewModels;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.CrossReferencesView;
using ValreRex.VDMUserControls.MatrixView;
using ValreRex.VDMUserControls.MatrixView.ViewModels;
using Xunit;

namespace VDMOffline.Tests.UserControls
{
    public class ExcelExportTests
    {
        [Fact]
        public void CrossReferencesOfAModelExportToAnXlsxWithOneSectionPerKindOfSignal()
        {
            var errors = new RecordingErrorHandler();
            var builder = new CrossReferencesViewModelBuilder(new ReferenceAnalyzer(), errors);
            var viewModel = (CrossReferencesViewModel)builder.Initialize(builder.Build(DemoModel.Create()));
            string path = Path.Combine(Path.GetTempPath(), "crossreferences-test.xlsx");

            viewModel.ExportToExcel(path);

            Assert.Empty(errors.Errors);
            var rows = ReadRows(path, "Cross References", 4);
            Assert.Equal(new[]
            {
                "Demo|Signal|Defined in|Referenced in",
                "Inactive Signals|||", "|Sig3|B|C",
                "Multi Provides|||", "|Sig5|A\nB|C",
                "Unassigned Signals|||", "|Sig4|A|",
                "Normal Signals|||", "|Sig1|A|B", "|Sig2|A|C",
            }, rows.Select(x => x.Replace("\r\n", "\n")));
        }

        [Fact]
        public void MatrixExportsTheRowsAndColumnsLeftByTheFilter()
        {
            var errors = new RecordingErrorHandler();
            IModel model = DemoModel.Create();
            var viewModel = (MatrixWithFiltersViewModel)new MatrixViewModelBuilder(errors, "Matrix", "Output vs Input").Build(model);
            viewModel.Initialize(CreateMatrix(model));
            var rowFilter = ((MatrixRowColumnFilterViewModel)viewModel.Filter).RowFilter;
            var rowB = rowFilter.Filters.Single(x => x.Text == "B");
            rowB.IsChecked = false;
            rowB.CheckChangedCommand.Execute(null);
            string path = Path.Combine(Path.GetTempPath(), "matrix-test.xlsx");

            viewModel.ExportToExcel(path);

            Assert.Empty(errors.Errors);
            Assert.False(rowFilter.MasterFilter.IsChecked);
            Assert.Equal(new[] { "Demo|A|B|C", "A||Sig1|Sig2\nSig5", "C|||" },
                ReadRows(path, "Matrix", 4).Select(x => x.Replace("\r\n", "\n")));
        }

        // The matrix as MatrixViewModelBuilder.Initialize builds it: active mappings from row (source) to column (target).
        // (The builder itself measures the header texts with WPF, which does not run here.)
        private static MatrixViewModel CreateMatrix(IModel model)
        {
            var containers = model.ContainerGroup.Containers.ToArray();
            var cells = new CellViewModel[containers.Length, containers.Length];
            foreach (ISingleMapping mapping in model.Mappings.Where(x => x.IsActive && x.TargetContainer != null))
            {
                int row = System.Array.IndexOf(containers, mapping.SourceContainer);
                int column = System.Array.IndexOf(containers, mapping.TargetContainer);
                cells[row, column] = cells[row, column] ?? new CellViewModel(new MatrixMappingViewModel(null));
                ((MatrixMappingViewModel)cells[row, column].Content).Mappings.Add(mapping);
            }
            return new MatrixViewModel(1, 100, 60, 100, 24,
                containers.Select(x => new RowHeaderViewModel(new MatrixContainerViewModel(x, null))).ToArray(),
                containers.Select(x => new ColumnHeaderViewModel(new MatrixContainerViewModel(x, null))).ToArray(), cells);
        }

        private static string[] ReadRows(string path, string worksheetName, int columns)
        {
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                var worksheet = package.Workbook.Worksheets[worksheetName];
                return Enumerable.Range(1, worksheet.Dimension.End.Row)
                    .Select(row => string.Join("|", Enumerable.Range(1, columns).Select(column => worksheet.Cells[row, column].Text)))
                    .ToArray();
            }
        }
    }
}
