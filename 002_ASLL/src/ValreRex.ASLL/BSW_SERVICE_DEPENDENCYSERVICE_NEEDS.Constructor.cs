/*
 * Supplies a public parameterless constructor whose body does nothing.
 */
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class BSW_SERVICE_DEPENDENCYSERVICE_NEEDS
    {
    /// <summary>
    /// Any field initializers in this class still run before the empty body.
    /// </summary>
    public BSW_SERVICE_DEPENDENCYSERVICE_NEEDS()
    {
    }

    }
}
