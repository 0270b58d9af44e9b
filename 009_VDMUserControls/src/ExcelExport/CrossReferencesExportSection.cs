using System.Linq;
using ValreRex.VDMUserControls.CrossReferencesView;
using ValreRex.VDMUserControls.Export;

namespace ExcelExport
{
    /// <summary>
    ///     Grouping of entries with a title.
    /// </summary>
    internal class CrossReferencesSection
    {
        #region Private Fields
        private readonly string title;
        private readonly string color;
        private readonly CrossReferencesExportEntry[] entries;

        private CrossReferencesSection(string header, string color, CrossReferencesExportEntry[] entries)
        {
            this.entries = entries;
            this.title = header;
            this.color = color;
        }
        #endregion

        #region Public Properties
        /// <summary>
        ///     Header of the section.
        /// </summary>
        public string Header => title;

        /// <summary>
        ///     Color of the Header in HTML format.
        /// </summary>
        public string Color => color;

        /// <summary>
        ///     Individual entries in the section.
        /// </summary>
        public CrossReferencesExportEntry[] Entries => entries;
        #endregion

        /// <summary>
        ///     Creates a <see cref="CrossReferencesSection"/> from the given <paramref name="viewModel"/>.
        /// </summary>
        /// <param name="viewModel">The viewModel to convert.</param>
        /// <returns>A new <see cref="CrossReferencesSection"/> instance converted from <paramref name="viewModel"/>.</returns>
        public static CrossReferencesSection FromSection(ReferenceSectionViewModel viewModel)
        {
            CrossReferencesExportEntry[] entries = viewModel.Entries.Select(CrossReferencesExportEntry.Create).ToArray();

            return new CrossReferencesSection(viewModel.Header, viewModel.Color, entries);
        }
    }
}
