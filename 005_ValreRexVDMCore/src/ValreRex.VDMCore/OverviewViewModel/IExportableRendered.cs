using System ;

namespace ValreRex.VDMCore.OverviewViewModel
{
    public interface IExportableRendered
    {
        bool ExportOnRendered { get ; set ; }

        DelegateCommand ExportCommand { get ; set ; } //Used by hosted VDMViews to export

        event EventHandler Export; //Used by VDMControl to pass Export logik to the hosted Container or Group or Mapping to export its rendered Visual

        void ResetView();
    }
}
