namespace ValreRex.VDMUserControls.Export
{
    /// <summary>
    /// A view model whose content can be exported to an Excel file.
    /// </summary>
    public interface IExportableToExcel
    {
        void ExportToExcel(string filePath);
    }
}
