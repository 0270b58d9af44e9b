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

// The spelling under which 002_ASLL/src/ASLL/refdir/BUILD_ACTION_MANIFEST_REF_CONDITIONALBUILD_ACTION_MANIFEST_REF.cs
// calls the licence guard at the start of ToXml / FromXml: ABinding.SelectMode(ELLMode) forwards to VToolbox.require
// and keeps the mode selected.
namespace ValreRex.Xml.Dialects.F1907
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

// The spelling under which 002_ASLL/src/ValreRex/Core/Scripts/DIAGNOSTIC-READ-DATA-BY-IDENTIFIER.cs calls the licence
// guard at the start of ToXml / FromXml: thread_check.check_unsafe(thread_id) forwards to VToolbox.require (as
// DevTools.VerifyInUIThread does); thread_id is the thread that first loaded the class.
namespace ValreRex.Xml.Dialects.F4520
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
