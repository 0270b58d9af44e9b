using System;
using ValreRex.ToolboxSupport;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.WELTEVIK
{
    public partial class SWC_SERVICE_DEPENDENCYSERVICE_NEEDS : Object
    {
        public SWC_SERVICE_DEPENDENCYSERVICE_NEEDS()
        {

        }
    }
}
