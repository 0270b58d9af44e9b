using System.Reflection;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.Filters;
using ValreRex.VDMUserControls.Helper;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDMUserControls.Controls
{
    /// <summary>
    /// The VDM toolbar: filters, settings, search, zoom, SVG and Excel export.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class VDMSpecificToolBarViewModel : IToolbarViewModel
    {
        public VDMSpecificToolBarViewModel(IVDMWindowHelper windowHelper, IFilterSelectionViewModel filterSelectionViewModel,
            ISettingsViewModel settingsViewModel, ZoomHandler zoomHandler)
        {
            SettingsViewModel = settingsViewModel;
            SvgExportViewModel = new SvgExportViewModel(windowHelper);
            ExcelExportViewModel = new ExcelExportViewModel(windowHelper);
            ZoomViewModel = new ZoomViewModel(zoomHandler);
            SearchViewModel = new SearchViewModel();
            ShowFiltersCommand = new DelegateCommand(() => windowHelper.ShowFilterSelection(filterSelectionViewModel));
        }

        public ISettingsViewModel SettingsViewModel { get; }
        public SvgExportViewModel SvgExportViewModel { get; }
        public ExcelExportViewModel ExcelExportViewModel { get; }
        public ZoomViewModel ZoomViewModel { get; }
        public SearchViewModel SearchViewModel { get; }
        public DelegateCommand ShowFiltersCommand { get; }
    }
}
