using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using ValreRex.VDMCore.OverviewViewModel;

namespace ValreRex.VDMUserControls.Views
{
    /// <summary>
    /// Passes the export of a rendered view model (<see cref="IExportableRendered.Export"/>) to the VDM control,
    /// which exports the view's visual; exports at once when the view model asks for it once rendered.
    /// </summary>
    internal static class ExportHook
    {
        public static void Attach(FrameworkElement view, FrameworkElement exportRoot)
        {
            EventHandler export = (sender, args) => FindVdmViewModel(view)?.ExportControlCommand.Execute(exportRoot);
            view.DataContextChanged += (sender, args) =>
            {
                if (args.OldValue is IExportableRendered oldExportable)
                {
                    oldExportable.Export -= export;
                }
                if (args.NewValue is IExportableRendered newExportable)
                {
                    newExportable.Export += export;
                }
            };
            view.Loaded += (sender, args) =>
            {
                if (view.DataContext is IExportableRendered exportable && exportable.ExportOnRendered)
                {
                    view.Dispatcher.BeginInvoke(DispatcherPriority.ContextIdle, new Action(() => exportable.ExportCommand.Execute()));
                }
            };
        }

        public static VDMViewModel FindVdmViewModel(DependencyObject element)
        {
            for (var current = element; current != null; current = VisualTreeHelper.GetParent(current))
            {
                if (current is VDMControl vdmControl)
                {
                    return vdmControl.ViewModel;
                }
            }
            return null;
        }
    }
}
