using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using App.BackgroundTasks;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMCore.OverviewViewModel.Containers;

namespace ValreRex.VDMUserControls.Views
{
    /// <summary>
    /// The overview. A click on a container emphasizes it, a double click shows its details (or opens the group);
    /// the context menu shows the entries available for the container.
    /// </summary>
    public partial class OverviewView : UserControl
    {
        private readonly ClickDetector _clickDetector = new ClickDetector();
        private IContainerViewModel _clickedContainer;

        public OverviewView()
        {
            InitializeComponent();
            ExportHook.Attach(this, ExportRoot);
            _clickDetector.SingleClicked += () => (DataContext as ModelViewModel)?.EmphasizeContainerCommand.Execute(_clickedContainer);
            _clickDetector.DoubleClicked += () => ExportHook.FindVdmViewModel(this)?.ShowDetailsCommand.Execute(_clickedContainer);
        }

        private void OnContainerClicked(object sender, MouseButtonEventArgs e)
        {
            _clickedContainer = (IContainerViewModel)((FrameworkElement)sender).DataContext;
            _clickDetector.RegisterClick();
            e.Handled = true;
        }

        private void OnBackgroundClicked(object sender, MouseButtonEventArgs e)
        {
            (DataContext as ModelViewModel)?.EmphasizeNothingCommand.Execute();
        }

        private void OnContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            var element = (FrameworkElement)sender;
            var modelViewModel = DataContext as ModelViewModel;
            if (modelViewModel == null || !modelViewModel.PrepareContextMenu((IContainerViewModel)element.DataContext))
            {
                e.Handled = true;
                return;
            }

            element.ContextMenu.ItemsSource = modelViewModel.CurrentContextMenuEntries;
        }
    }
}
