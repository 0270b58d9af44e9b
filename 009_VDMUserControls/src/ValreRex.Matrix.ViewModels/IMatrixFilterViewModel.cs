using System;

namespace ValreRex.Matrix.ViewModels
{
    /// <summary>
    /// Reduces a matrix to the rows and columns the user selects.
    /// </summary>
    public interface IMatrixFilterViewModel
    {
        event EventHandler FilterChanged;

        void Initialize(MatrixViewModel matrix);

        MatrixViewModel Filter(MatrixViewModel matrix);
    }
}
