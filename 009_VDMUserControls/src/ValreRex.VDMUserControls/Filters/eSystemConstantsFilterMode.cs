using ValreRex.Toolbox.DevTools.Extensions;

namespace ValreRex.VDMUserControls.Filters
{
    /// <summary>
    ///     What the <see cref="SystemConstantsFilter"/> does with the system constants.
    /// </summary>
    public enum eSystemConstantsFilterMode
    {
        [TextValue("Show all")]
        ShowAll,

        [TextValue("Hide")]
        Hide,

        [TextValue("Connect to one container")]
        ConnectToOneContainer
    }
}
