using System.Linq;
using ValreRex.VDMUserControls.CrossReferencesView;

namespace ExcelExport
{
    /// <summary>
    ///     Defines the content of a CrossReferencesView export file.
    /// </summary>
    internal class CrossReferencesContent : ExportContent
    {
        #region Private Fields
        private readonly string title;
        private readonly string modelName;
        private readonly CrossReferencesSection[] sections;
        #endregion

        #region Constructors
        
        public CrossReferencesContent(string title, string modelName, CrossReferencesSection[] sections)
        {
            this.title = title;
            this.modelName = modelName;
            this.sections = sections;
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
        ///     References content groups corresponding to <see cref="ReferenceSectionViewModel"/>s.
        /// </summary>
        public CrossReferencesSection[] Sections => sections;
        #endregion

        /// <summary>
        ///     Creates the <see cref="CrossReferencesContent"/> from the given <paramref name="viewModel"/>.
        /// </summary>
        /// <param name="viewModel">The <see cref="CrossReferencesViewModel"/> to convert.</param>
        /// <param name="title">The Title of the export file.</param>
        /// <param name="modelName">Name of the referenced model.</param>
        /// <returns>A new <see cref="CrossReferencesContent"/> instance converted from <paramref name="viewModel"/>.</returns>
        public static CrossReferencesContent FromCrossReferences(CrossReferencesViewModel viewModel, string title, string modelName)
        {
            // Convert section view models to export sections
            CrossReferencesSection[] sections = viewModel.Sections.Select(CrossReferencesSection.FromSection).ToArray();

            return new CrossReferencesContent(title, modelName, sections);
        }
    }
}
