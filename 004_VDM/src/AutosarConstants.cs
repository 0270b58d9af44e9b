using System.Windows;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDM.Autosar
{
    /// <summary>
    /// Margins of the icons and texts of AUTOSAR elements, as the views draw them.
    /// </summary>
    public static class AutosarConstants
    {
        public static readonly Thickness IconMargin = new Thickness(2.0);

        public static readonly Thickness TextMargin = VdmConstants.TextMargin;
    }
}
