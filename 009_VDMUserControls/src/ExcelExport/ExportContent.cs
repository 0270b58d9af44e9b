namespace ExcelExport
{
    /// <summary>
    ///     The content of an export file; its title names the worksheet.
    /// </summary>
    internal interface ExportContent
    {
        /// <summary>
        ///     Title of the export file.
        /// </summary>
        string Title { get; }
    }
}
