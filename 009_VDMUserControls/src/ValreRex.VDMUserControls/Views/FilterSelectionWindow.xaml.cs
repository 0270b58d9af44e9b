using System.Windows;

namespace ValreRex.VDMUserControls.Views
{
    public partial class FilterSelectionWindow : Window
    {
        public FilterSelectionWindow()
        {
            InitializeComponent();
        }
    }
}
