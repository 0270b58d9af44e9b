// The spelling under which the PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REF CONTEXT-(ROOT-SW-)COMPONENT-PROTOTYPE-REF files
// (002_ASLL/src/XmlHelper/ASLL/) call the library's licence guard at the start of ToXml / FromXml:
// Globals.m_LastCallerVM.Update(frame) forwards to the one guard, VToolbox.require (a valid licence set through
// ASRoot.SetLicenseKey, else InvalidLicenseException), and keeps the method of the frame last entered.
namespace ValreRex.ASLL
{
    internal static partial class Globals
    {
        internal static readonly CallerVM m_LastCallerVM = new CallerVM();

        internal sealed class CallerVM
        {
            internal System.Reflection.MethodBase LastMethod;

            internal CallerVM Update(System.Diagnostics.StackFrame frame)
            {
                global::ValreRex.ASLL.VToolbox.INSTANCE.require();
                LastMethod = frame.GetMethod();
                return this;
            }
        }
    }
}

// The spelling under which 002_ASLL/src/ValreRex.ASLL/BUILD_ACTION_MANIFEST_REF_CONDITIONALBUILD_ACTION_MANIFEST_REF.cs
// calls the licence guard at the start of ToXml / FromXml: ABinding.SelectMode(ELLMode) forwards to VToolbox.require
// and keeps the mode selected.
namespace ValreRex.Xml.Dialects.File_BUILD_ACTION_MANIFEST_REF_CONDITIONALBUILD_ACTION_MANIFEST_REF
{
    internal static class ABinding
    {
        internal static int SelectedMode;

        internal static void SelectMode(int mode)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            SelectedMode = mode;
        }
    }
}

namespace ValreRex.ASLL
{
    public partial class BUILD_ACTION_MANIFEST_REF_CONDITIONALBUILD_ACTION_MANIFEST_REF
    {
        /// <summary>The binding mode the file selects before it writes or reads (its one mode).</summary>
        internal const int ELLMode = 1;
    }
}

// The spelling under which 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-READ-DATA-BY-IDENTIFIER.cs calls the licence
// guard at the start of ToXml / FromXml: thread_check.check_unsafe(thread_id) forwards to VToolbox.require (as
// DevTools.VerifyInUIThread does); thread_id is the thread that first loaded the class.
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_IDENTIFIER
{
    internal static class thread_check
    {
        internal static void check_unsafe(int threadId) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIER
    {
        internal static readonly int thread_id = System.Threading.Thread.CurrentThread.ManagedThreadId;
    }
}

// The spelling under which 002_ASLL/src/ValreRex.ASLL/NV_DATA_INTERFACENV_DATAS.cs calls the licence guard at
// the start of ToXml / FromXml: if (Timestamp.IsEnabled()) Timestamp.Write(); IsEnabled forwards to VToolbox.require
// and answers true, Write keeps the time of the call.
namespace ValreRex.Xml.Dialects.File_NV_DATA_INTERFACENV_DATAS
{
    internal static class Timestamp
    {
        internal static long LastTicks;

        internal static bool IsEnabled()
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            return true;
        }

        internal static void Write() { LastTicks = global::System.DateTime.UtcNow.Ticks; }
    }
}

// The spelling under which 002_ASLL/src/ValreRex.ASLL/SEC_OC_SECURE_COM_PROPS.cs calls the licence guard at the start of ToXml /
// FromXml: if (StaticFlags.StackTrace) Source.ASLL.Ensure(); Ensure forwards to VToolbox.require; the flag is on, so that
// the guard runs at every entry. Source.ASLL.Report(ex, sTag) traces a failed write or read before the file rethrows it.
namespace ValreRex.Xml.Dialects.File_SEC_OC_SECURE_COM_PROPS
{
    internal static class StaticFlags { internal static readonly bool StackTrace = true; }
}

namespace ValreRex.ASLL
{
    internal static partial class Source
    {
        internal static class ASLL
        {
            internal static void Ensure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }

            internal static void Report(System.Exception ex, string sTag)
            {
                System.Diagnostics.Trace.WriteLine(sTag + ": " + ex.Message);
            }
        }
    }
}

// The spelling under which 002_ASLL/src/ValreRex.ASLL/BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING.cs calls the licence guard
// at the start of ToXml (Area.Serialize) / FromXml (Area.Parse): __TestCurrentArea forwards to VToolbox.require and keeps
// the area entered; PostHtmlEncode writes an attribute value escaped.
namespace ValreRex.ASLL
{
    public partial class BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING
    {
        internal enum Area { Serialize, Parse }

        [System.ThreadStatic] static Area s_CurrentArea;

        static void __TestCurrentArea(Area area)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            s_CurrentArea = area;
        }

        static void PostHtmlEncode(string sValue, global::ValreRex.Xml.Helper.XmlStreamWriter sbXml) => sbXml.WriteEscaped(sValue);
    }
}

// The spelling under which 002_ASLL/src/11_XML_ARXML_4-x-x-x/.../TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPINGTIME-BASE-RESOURCE-REF.cs
// calls the licence guard at the start of ToXml / FromXml: DevTools.g_nHierarchie++ (reading the count forwards to
// VToolbox.require; it counts the entries).
namespace ValreRex.ASLL
{
    internal static partial class DevTools
    {
        static int s_nHierarchie;

        internal static int g_nHierarchie
        {
            get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return s_nHierarchie; }
            set { s_nHierarchie = value; }
        }
    }
}
