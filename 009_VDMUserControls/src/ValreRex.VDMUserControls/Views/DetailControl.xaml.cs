using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ValreRex.CascadeUserControl.ViewModel;
using ValreRex.VDMUserControls.DetailView;

namespace ValreRex.VDMUserControls.Views
{
    /// <summary>
    /// The detail view: a double click on a container of a cascade makes it the central container.
    /// </summary>
    public partial class DetailControl : UserControl
    {
        public DetailControl()
        {
            InitializeComponent();
            ExportHook.Attach(this, ExportRoot);
        }

        private void OnCascadeDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var contentViewModel = (DetailContentViewModel)((FrameworkElement)sender).DataContext;
            for (var element = e.OriginalSource as DependencyObject; element != null && element != sender; element = VisualTreeHelper.GetParent(element))
            {
                if (element is FrameworkElement frameworkElement && frameworkElement.DataContext is ContentViewModel clicked && !(clicked is CascadeViewModel))
                {
                    contentViewModel.SwitchCentralContainerCommand.Execute(clicked);
                    return;
                }
            }
        }
    }
}
