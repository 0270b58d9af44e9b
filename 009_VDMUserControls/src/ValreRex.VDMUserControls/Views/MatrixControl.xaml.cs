using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ValreRex.Matrix.ViewModels;
using ValreRex.VDMUserControls.MatrixView.ViewModels;

namespace ValreRex.VDMUserControls.Views
{
    /// <summary>
    /// The matrix view: the header or cell under the mouse highlights its row and column.
    /// </summary>
    public partial class MatrixControl : UserControl
    {
        public MatrixControl()
        {
            InitializeComponent();
        }

        private void OnMouseEnter(object sender, MouseEventArgs e)
        {
            ChangeHighlights(true, ((FrameworkElement)sender).DataContext);
        }

        private void OnMouseLeave(object sender, MouseEventArgs e)
        {
            ChangeHighlights(false, ((FrameworkElement)sender).DataContext);
        }

        private void ChangeHighlights(bool isMouseOver, object dataContext)
        {
            (DataContext as MatrixWithFiltersViewModel)?.ChangeHighlightsCommand.Execute(new MouseOverContent(isMouseOver, dataContext));
        }
    }
}
