using ValreRex.VDMUserControls.CrossReferencesView;

namespace ValreRex.VDMUserControls.Export
{
    /// <summary>
    ///     Entry in a CrossReferencesView Export file.
    /// </summary>
    public class CrossReferencesExportEntry
    {
        #region Private Fields
        private readonly string signal;
        private readonly string definedIn;
        private readonly string referencedIn;
        #endregion

        #region Constructors

        private CrossReferencesExportEntry(string signal, string definedIn, string referencedIn)
        {
            this.signal = signal;
            this.definedIn = definedIn;
            this.referencedIn = referencedIn;
        }
        #endregion

        #region Public Properties
        /// <summary>
        ///     Signal.
        /// </summary>
        public string Signal => signal;

        /// <summary>
        ///     Defined In.
        /// </summary>
        public string DefinedIn => definedIn;

        /// <summary>
        ///     Referenced In.
        /// </summary>
        public string ReferencedIn => referencedIn;
        #endregion

        /// <summary>
        ///     Creates a <see cref="CrossReferencesExportEntry"/> from the given <paramref name="viewModel"/>.
        /// </summary>
        /// <param name="viewModel">The <see cref="ReferenceEntryViewModel"/> to convert.</param>
        /// <returns>A new <see cref="CrossReferencesExportEntry"/> instance based on the <paramref name="viewModel"/>.</returns>
        public static CrossReferencesExportEntry Create(ReferenceEntryViewModel viewModel)
        {
            string definedIn = viewModel.DefinedIn?.Replace(", ", System.Environment.NewLine);
            string referencedIn = viewModel.ReferencedIn?.Replace(", ", System.Environment.NewLine);

            return new CrossReferencesExportEntry(viewModel.Signal, definedIn, referencedIn);
        }
    }
}
