// The spellings under which single files call the library's licence guard at the start of ToXml / FromXml: each forwards
// to the one guard, VToolbox.require (a valid licence set through ASRoot.SetLicenseKey, else InvalidLicenseException).

namespace ValreRex.ASLL
{
    internal static partial class DevTools
    {
        // ValreRex.ASLL/sender-receiver-to-signal-group-mapping_event-group-refs_event-group-ref.cs: the entry's trace line; the
        // licence guard, then the caller's source place
        internal static string sLineTrace([global::System.Runtime.CompilerServices.CallerFilePath] string sFile = "",
            [global::System.Runtime.CompilerServices.CallerLineNumber] int nLine = 0)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            return sFile + "(" + nLine + ")";
        }
    }

    // ValreRex.ASLL/SW_DATA_DEF_PROPS_CONDITIONAL.cs: ToXmlVerification(this) opens the outermost ToXml (VerificationActive keeps the
    // nested writes from repeating it), BoolToXmlVerification = false opens FromXml: the licence guard
    public partial class SW_DATA_DEF_PROPS_CONDITIONAL
    {
        [global::System.ThreadStatic] static bool s_bVerificationActive;
        [global::System.ThreadStatic] static bool s_bToXmlVerification;

        static bool VerificationActive { get => s_bVerificationActive; set => s_bVerificationActive = value; }

        static void ToXmlVerification(SW_DATA_DEF_PROPS_CONDITIONAL o) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }

        static bool BoolToXmlVerification
        {
            get => s_bToXmlVerification;
            set { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); s_bToXmlVerification = value; }
        }
    }

    // ValreRex.ASLL/R_PORT_PROTOTYPE_PROPS.cs: "if (Tester_Class == null) Class_Init();" opens ToXml / FromXml. No tester is kept, so
    // Class_Init, the licence guard, runs at every entry.
    public partial class R_PORT_PROTOTYPE_PROPS
    {
        static object Tester_Class => null;

        static void Class_Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
