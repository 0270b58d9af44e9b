using System.Windows;

namespace ValreRex.VDM.Offline.Controls
{
    public partial class AboutWindow : Window
    {
        public AboutWindow()
        {
            InitializeComponent();
        }
    }
}
