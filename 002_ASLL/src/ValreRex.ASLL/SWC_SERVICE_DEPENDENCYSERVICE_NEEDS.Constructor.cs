/*
 * Gives the partial class a public parameterless constructor that does no work itself.
 */
using System;


using System.Windows;

using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class SWC_SERVICE_DEPENDENCYSERVICE_NEEDS : Object
    {
        /// <summary>
        /// Field initializers in any part of this partial class still run first.
        /// </summary>
        public SWC_SERVICE_DEPENDENCYSERVICE_NEEDS()
        {

        }
    }
}
