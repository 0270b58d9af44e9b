using System.Windows.Controls;

namespace ValreRex.VDMUserControls.Views
{
    public partial class CrossReferencesControl : UserControl
    {
        public CrossReferencesControl()
        {
            InitializeComponent();
        }
    }
}
