using System.Windows;

namespace ValreRex.VDMUserControls.Controls
{
    public partial class VDMWindow : Window
    {
        public VDMWindow()
        {
            InitializeComponent();
        }
    }
}
