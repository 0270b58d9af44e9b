using ValreRex.Toolbox.DevTools.Extensions;

namespace ValreRex.VDM.DataSource.Arxml
{
    /// <summary>
    /// The type of client server interface.
    /// </summary>
    public enum eClientServerInterfaceType
    {
        /// <summary>
        /// ActionClientServerInterface.
        /// </summary>
        [TextValue("ActionClientServerInterface")]
        ActionClientServerInterface,

        /// <summary>
        /// StdServiceClientServerInterface.
        /// </summary>
        [TextValue("StdServiceClientServerInterface")]
        StdServiceClientServerInterface,

        /// <summary>
        /// UserDefined StdServiceClientServerInterface.
        /// </summary>
        [TextValue("UserDefined StdServiceClientServerInterface")]
        UserDefinedStdServiceClientServerInterface,
    }
}
