// The diagnostics names (under #if DEBUG / #if TRACE) of single files.

// ValreRex.ASLL/TD_EVENT_I_PDU.cs and TD_EVENT_I_PDU.Write.cs: Debug.Assert(ToolboxOOP.bInitDone) opens ToXml / FromXml: the toolbox is
// set up once ASRoot.SetLicenseKey accepted a licence (the licence guard, as AutosarStartup.m_Startup in Dialects.Supplement.cs)
namespace ValreRex.Toolbox
{
    internal static class ToolboxOOP
    {
        internal static bool bInitDone { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; } }
    }
}

namespace ValreRex.ASLL
{
    // ASLL/ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS*.cs: Tracer.TraceVerbose("---> ...") on entering ToXml / FromXml
    internal static partial class Tracer
    {
        internal static void TraceVerbose(string sMessage) { global::System.Diagnostics.Trace.WriteLine(sMessage); }
    }

    // ValreRex.ASLL/IPV_6_NDP_PROPS.cs: undef() opens ToXml and verify() FromXml, the entry check its siblings make
    // (Debug.Assert(ToolboxOOP.bInitDone)): the licence guard
    public partial class IPV_6_NDP_PROPS
    {
        private static void undef() { VToolbox.INSTANCE.require(); }
        private static void verify() { VToolbox.INSTANCE.require(); }
    }
}

// ValreRex.ASLL/DIAGNOSTIC_EXTENDED_DATA_RECORD.cs: _Trace.Source.ViSubLevel(n) keeps the trace indent level in iOldLevel and goes
// n levels deeper; ToXml puts the old level back when it leaves
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EXTENDED_DATA_RECORD
{
    internal static class _Trace
    {
        internal sealed class LevelSource
        {
            internal int Level { get => global::System.Diagnostics.Trace.IndentLevel; set => global::System.Diagnostics.Trace.IndentLevel = value; }
            internal void ViSubLevel(int iSub) { iOldLevel = Level; Level = iOldLevel + iSub; }
        }

        internal static readonly LevelSource Source = new LevelSource();
        internal static int iOldLevel;
    }
}

// ValreRex.ASLL/PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE.cs: using(new TraceScope("XML-Serialize::...")) around ToXml / FromXml
namespace ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE
{
    internal sealed class TraceScope : global::System.IDisposable
    {
        private readonly string m_sName;

        internal TraceScope(string sName)
        {
            m_sName = sName;
            global::System.Diagnostics.Trace.WriteLine("enter " + sName);
            global::System.Diagnostics.Trace.Indent();
        }

        public void Dispose()
        {
            global::System.Diagnostics.Trace.Unindent();
            global::System.Diagnostics.Trace.WriteLine("leave " + m_sName);
        }
    }
}
