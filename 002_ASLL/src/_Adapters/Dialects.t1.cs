// Helper t1: dialect members and file-local names for files of its round-5 list (each in the file's own namespace).

// ASLL/ASLL1.NAMESPACES.cs compares the buffer's character with XmlTag.GreaterThan ('>' closes the start tag)
namespace ValreRex.Xml.Dialects.F635
{
    internal static class XmlTag
    {
        internal const char GreaterThan = '>';
    }
}

// ASLL/CommunicationSpecification/HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS.cs: `_ = new StackInfo();` opens the public
// entries: the licence guard
namespace ValreRex.Xml.Dialects.F890
{
    internal sealed class StackInfo
    {
        internal StackInfo() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

// CS49/POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS.cs: XmlSettings.Init() opens the public entries: the licence guard
namespace ValreRex.Xml.Dialects.F2449 { internal static unsafe class D_t1 {
    extension(global::ValreRex.Xml.Helper.XmlSettings)
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
} }

// DEVEL/VTBuild/TMP/ValreRex.VTBuild.Generated.DiagnosticComponentNeedsPackage.cs: a tag compare may read up to
// m_ModelLimit, the end of the filled characters
namespace ValreRex.Xml.Dialects.F2652 { internal static unsafe class D_t1 { extension(global::Native.XmlStreamScanner s) {
      internal char* m_ModelLimit => (char*)s.CharBuffer + s.FilledLength;
} } }

// Service/SW_AXIS_INDIVIDUAL.cs: DebugCheck.True(condition, name) asserts an argument in debug builds
namespace ValreRex.Xml.Dialects.F3640
{
    internal static class DebugCheck
    {
        internal static void True(bool condition, string name) { global::System.Diagnostics.Debug.Assert(condition, name); }
    }
}

// ValreRex.ASLL.49.0/CouplingPortConnection_top.cs: `_.IsTypeOf = type;` opens the public entries: the licence guard,
// and the type that was entered
namespace ValreRex.Xml.Dialects.F3897
{
    internal static class _
    {
        private static global::System.Type s_IsTypeOf;
        internal static global::System.Type IsTypeOf
        {
            get { return s_IsTypeOf; }
            set { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); s_IsTypeOf = value; }
        }
    }
}

// ValreRex.Semanticweb.ASAM.SL/SoftwareLibrary.cs: the character that closes a tag
namespace ValreRex.Xml.Dialects.F4269
{
    internal static class XmlStreamReader
    {
        internal const char c_EndTag_GreaterThan = '>';
    }
}

// csharp/ValreRex/ASLL/CALIBRATION_PARAMETER_VALUE_SETCALIBRATION_PARAMETER_VALUES.cs: the character at the read position
namespace ValreRex.Xml.Dialects.F5137 { internal static unsafe class D_t1 { extension(global::Native.XmlStreamScanner s) {
      internal char Current => (char)s.CharBuffer[s.ReadPosition];
} } }

// source/GeneratedFromXSD/DO-IP-TP-CONNECTION.cs: D_oop.IsNotNull(arg) opens the public entries: the licence guard,
// then the argument must be given
namespace ValreRex.Xml.Dialects.F5534
{
    internal static class D_oop
    {
        internal static void IsNotNull(object arg)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            if (arg == null) throw new global::System.ArgumentNullException();
        }
    }
}

// XmlSchema-WELTEVIK/CONTROLLED-FID-REF/FUNCTION-INHIBITION-AVAILABILITY-NEEDSCONTROLLED-FID-REF.cs: DEST="..." read as
// the index of its value in the name table
namespace ValreRex.Xml.Dialects.F4811 { internal static unsafe class D_t1 { extension(global::Native.XmlStreamScanner s) {
      internal int IndexOf(string[] labels) => s.ReadAttributeEnumIndex(labels);
} } }

// ASLL/DIAGNOSTIC-AGING.cs: the text with the XML special characters written as entity references
namespace ValreRex.Xml.Dialects.F929
{
    internal static class EscapedString_t1
    {
        internal static string AsEscapedStringSpan(this string s)
        {
            var sb = new global::System.Text.StringBuilder(s.Length + 16);
            foreach (char c in s)
            {
                switch (c)
                {
                    case '<': sb.Append("&lt;"); break;
                    case '>': sb.Append("&gt;"); break;
                    case '"': sb.Append("&quot;"); break;
                    case '\'': sb.Append("&apos;"); break;
                    case '&': sb.Append("&amp;"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }
    }
}

// ASLL/MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF.cs: XmlValidator.IsNotNull(arg, name): the argument must be given
namespace ValreRex.Xml.Dialects.F1314
{
    internal static class XmlValidator
    {
        internal static void IsNotNull(object arg, string name)
        {
            if (arg == null) throw new global::System.ArgumentNullException(name);
        }
    }
}

// ASLL/civip6m4152614108f1485fbf3fe585704f2e.cs: Tools.DevTools.DefaultExceptionHandler(e) reports an exception
// before the caller rethrows it
namespace ValreRex.Xml.Dialects.F1843
{
    internal static class Tools
    {
        internal static class DevTools
        {
            internal static void DefaultExceptionHandler(global::System.Exception e)
            {
                global::System.Diagnostics.Trace.TraceError(e.ToString());
            }
        }
    }
}

// SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING.cs: ScanString() without a tag reads an attribute value
namespace ValreRex.Xml.Dialects.F3526 { internal static unsafe class D_t1 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanString() => s.ReadAttributeString();
} } }

// XE/ASLL/PROCESS_TO_MACHINE_MAPPINGNON_OS_MODULE_INSTANTIATION_REF.cs: the argument must be given
namespace ValreRex.Xml.Dialects.F4678
{
    internal static class Ensure
    {
        internal static void ArgumentNotNull(object arg, string name)
        {
            if (arg == null) throw new global::System.ArgumentNullException(name);
        }
    }
}

// cs/RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS.cs: DevToolsPlus.Xml.EnterMethod(...) opens the public entries
// (the licence guard), ExitMethod() closes them; both trace the call in debug builds
namespace ValreRex.Xml.Dialects.F5104
{
    internal static class DevToolsPlus
    {
        internal static class Xml
        {
            internal static void EnterMethod(params object[] args)
            {
                global::ValreRex.ASLL.VToolbox.INSTANCE.require();
                global::System.Diagnostics.Debug.WriteLine("enter " + string.Join(", ", args));
            }
            internal static void ExitMethod() { global::System.Diagnostics.Debug.WriteLine("exit"); }
        }
    }
}

// ValreRex.ASLL/Classes/ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.cs: after an end tag's name something other
// than '>' follows: white space up to the '>' is read, else the scanner reports the malformed end tag
namespace ValreRex.Xml.Dialects.F4044
{
    internal enum TagType { Stag, Etag }
    internal static unsafe class D_t1 { extension(global::Native.XmlStreamScanner s) {
        internal void ReportExpected(TagType t) => s.ReadEndTagClose();
    } }
}

// ARBus/Data/TD/TD_EVENT_TO_MODE_MAPPING/TD_EVENT_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF.cs: `TraceObject o =
// TraceObject.Create();` opens the public entries: the licence guard
namespace ValreRex.Xml.Dialects.F188
{
    internal sealed class TraceObject
    {
        private TraceObject() { }
        internal static TraceObject Create()
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            return new TraceObject();
        }
    }
}

// DIAGNOSTIC-COM-CONTROL-CLASSSHORT-NAME-FRAGMENTS.cs: s.Error(code, tag) reports a malformed end tag;
// Debug.Assert(SystemInfo.oop) at the public entries asks the licence guard
namespace ValreRex.Xml.Dialects.F2660
{
    internal static class SystemInfo
    {
        internal static bool oop { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; } }
    }
    internal static unsafe class D_t1 { extension(global::Native.XmlStreamScanner s) {
        internal void Error(global::ValreRex.Xml.Helper.Error e, string t) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
    } }
}
