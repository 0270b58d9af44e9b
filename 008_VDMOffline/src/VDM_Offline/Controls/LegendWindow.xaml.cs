using System.Windows;

namespace ValreRex.VDM.Offline.Controls
{
    public partial class LegendWindow : Window
    {
        public LegendWindow()
        {
            InitializeComponent();
        }
    }
}
