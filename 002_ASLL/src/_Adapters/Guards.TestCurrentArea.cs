// The spelling under which 002_ASLL/src/ValreRex.ASLL/BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGSOURCE_LIN_PID_REF.cs calls the
// licence guard at the start of ToXml (Area.Serialize) / FromXml (Area.Parse), as its parent BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING
// does (Guards.CallerState.cs): __TestCurrentArea forwards to VToolbox.require and keeps the area entered; PostHtmlEncode writes an
// attribute value escaped; DEST's XML names are the LIN-FRAME-TRIGGERING table.
namespace ValreRex.ASLL
{
    public partial class BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGSOURCE_LIN_PID_REF
    {
        internal enum Area { Serialize, Parse }

        [System.ThreadStatic] static Area s_CurrentArea;

        static void __TestCurrentArea(Area area)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            s_CurrentArea = area;
        }

        static void PostHtmlEncode(string sValue, global::ValreRex.Xml.Helper.XmlStreamWriter sbXml) => sbXml.WriteEscaped(sValue);

        static string[] LIN_FRAME_TRIGGERING__SUBTYPES_ENUM_array => global::ValreRex.ASLL.ASLL.LIN_FRAME_TRIGGERING__SUBTYPES_ENUM_NAMES;
    }
}
