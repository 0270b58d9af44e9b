using System.Reflection;
using ValreRex.Matrix.ViewModels;

namespace ValreRex.VDMUserControls.MatrixView.ViewModels
{
    /// <summary>
    /// Selects the ports (rows) and runnables (columns) of the runnable matrix.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class RunnableMatrixFilterViewModel : MatrixRowColumnFilterViewModel
    {
        public RunnableMatrixFilterViewModel(string rowsText, string columnsText) : base(rowsText, columnsText)
        {
        }
    }
}
