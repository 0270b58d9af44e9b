// Members that single files call on their own or their children's classes.

namespace ValreRex.ASLL
{
    // ValreRex.ASLL/R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF.cs writes its DEST label through the class
    // holding the labels (EnumNames.g.cs).
    internal static partial class MODE_DECLARATION__SUBTYPES
    {
        internal static void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, MODE_DECLARATION__SUBTYPES_ENUM value)
        {
            if ((int)value < enums.Length) sbXml.Append(enums[(int)value]);
        }
    }

    // ValreRex.ASLL/CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF.cs: ToXml's entry "if (bSetUpXml) SetUpXml();",
    // this file's spelling of the licence guard (see Guards.g.cs); its DEST labels under the name the file reads them by.
    public partial class CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF
    {
        private bool bSetUpXml => true;
        private void SetUpXml() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static readonly string[] CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM__AS_STR = EnumStrings.CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM;
    }
}

namespace ValreRex.ASLL
{
    // ValreRex.ASLL/SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF.cs appends its attribute values and texts as XmlConst.Xml2Text(text): the text
    // with the five XML special characters escaped (as XmlStreamWriter.WriteEscaped writes them).
    internal static partial class XmlConst
    {
        internal static string Xml2Text(string s) => global::System.Security.SecurityElement.Escape(s);
    }
}

namespace ValreRex.ASLL
{
    using global::ValreRex.Xml.Helper;

    // SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING's SYSTEM-SIGNAL-REF: no file holds more than its fields; the
    // write and read halves its holder calls (ToXml, FromXml_0), as the other single-type references have them.
    public partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF
    {
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (sType != "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF")
                sbXml.Write(" xsi:type=\"SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF\"");
            sbXml.Write(" DEST=\"");
            if ((int)m_DEST < EnumStrings.SystemSignalSubtypes.Length) sbXml.Write(EnumStrings.SystemSignalSubtypes[(int)m_DEST]);
            sbXml.Write('"');
            WriteAttribute(sbXml, " S=\"", m_S);
            WriteAttribute(sbXml, " T=\"", m_T);
            WriteAttribute(sbXml, " BASE=\"", m_BASE);
            WriteAttribute(sbXml, " BLUEPRINT-VALUE=\"", m_BLUEPRINT_VALUE);
            WriteAttribute(sbXml, " INDEX=\"", m_INDEX);
            sbXml.Write('>');
            if (m_Value != null) sbXml.WriteEscaped(m_Value);
            sbXml.WriteEndTag(sTag);
            sbXml.Write('\r', '\n');
        }

        private static void WriteAttribute(XmlStreamWriter sbXml, string sStart, string sValue)
        {
            if (sValue == null) return;
            sbXml.Write(sStart);
            sbXml.WriteEscaped(sValue);
            sbXml.Write('"');
        }

        internal static unsafe SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF FromXml_0(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var o = new SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF();
            bool bDEST = false;
            while (true)
            {
                s.SkipWhitespaceAndComments();
                s.EnsureChars(16);
                if (AttributeAt(s, "DEST="))
                {
                    if (bDEST) throw new XmlScanException(Error.AttributeAlreadyDefined, "DEST", s.LineNumber);
                    o.m_DEST = (SYSTEM_SIGNAL__SUBTYPES_ENUM)s.ReadAttributeEnumIndex(EnumStrings.SystemSignalSubtypes);
                    bDEST = true;
                }
                else if (AttributeAt(s, "S=")) o.m_S = ReadOnce(s, o.m_S, "S");
                else if (AttributeAt(s, "T=")) o.m_T = ReadOnce(s, o.m_T, "T");
                else if (AttributeAt(s, "BASE=")) o.m_BASE = ReadOnce(s, o.m_BASE, "BASE");
                else if (AttributeAt(s, "BLUEPRINT-VALUE=")) o.m_BLUEPRINT_VALUE = ReadOnce(s, o.m_BLUEPRINT_VALUE, "BLUEPRINT-VALUE");
                else if (AttributeAt(s, "INDEX=")) o.m_INDEX = ReadOnce(s, o.m_INDEX, "INDEX");
                else if (s.CharBuffer[s.ReadPosition] == '>' || s.CharBuffer[s.ReadPosition] == '/' && s.CharBuffer[s.ReadPosition + 1] == '>') break;
                else s.ExpectEqualSign();
            }
            s.LastAttributeName = null;
            if (!bDEST) throw new XmlScanException(Error.MissingAttributeInClass, "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF", s.LineNumber);
            bScanEndTag = true;
            if (s.CharBuffer[s.ReadPosition] == '>') s.ReadPosition++;
            else bScanEndTag = s.SkipAttributesUntilTagEnd();
            if (bScanEndTag)
            {
                string sText = s.ReadOptionalText();
                o.m_Value = sText + s.ReadString();
            }
            s.SkipWhitespaceAndComments();
            return o;
        }

        // the attribute name with its '=' stands at the read position: step over it (the name is kept for error context)
        private static unsafe bool AttributeAt(global::Native.XmlStreamScanner s, string sName)
        {
            for (int i = 0; i < sName.Length; i++)
                if (s.CharBuffer[s.ReadPosition + i] != sName[i]) return false;
            s.LastAttributeName = sName.Substring(0, sName.Length - 1);
            s.ReadPosition += (uint)sName.Length;
            return true;
        }

        private static string ReadOnce(global::Native.XmlStreamScanner s, string sOld, string sName)
        {
            if (sOld != null) throw new XmlScanException(Error.AttributeAlreadyDefined, sName, s.LineNumber);
            return s.ReadAttributeString();
        }
    }
}

// Members that single files call on their own classes under names no file holds.

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF
    {
        /// <summary>The XML names of DIAGNOSTIC_EVENT__SUBTYPES_ENUM (index = enum value), the DEST labels the file writes and reads.</summary>
        static readonly string[] m_BinFmtList = { "DIAGNOSTIC-EVENT" };
    }
}

namespace ValreRex.ASLL
{
    /// <summary>002_ASLL/src/ValreRex.ASLL/TARGET_I_PDU_REFTARGET_I_PDU_REF.cs: its DEST label table and
    /// the SCAN tests of its attribute loop on the scanner's char buffer at the read position.</summary>
    public unsafe partial class TARGET_I_PDU_REFTARGET_I_PDU_REF
    {
        /// <summary>The XML names of PDU_TRIGGERING__SUBTYPES_ENUM (index = enum value).</summary>
        static readonly string[] PDU_TRIGGERINGSUBTYPESENUM_NAME = { "PDU-TRIGGERING" };

        static bool TextAt(global::Native.XmlStreamScanner s, string sText)
        {
            s.EnsureChars(sText.Length + 1);
            ushort* p = s.CharBuffer + s.ReadPosition;
            for (int i = 0; i < sText.Length; i++)
                if (p[i] != sText[i]) return false;
            return true;
        }

        /// <summary>The attribute name c+a+b and its '=' stand at the read position (the caller steps over them).</summary>
        static bool SCAN(global::Native.XmlStreamScanner s, char c, string a, string b) => TextAt(s, c + a + b + "=");

        /// <summary>The attribute name c+a and its '=' (n chars) stand at the read position: step over them.</summary>
        static bool SCAN(global::Native.XmlStreamScanner s, char c, string a, int n)
        {
            if (!TextAt(s, c + a + "=")) return false;
            s.ReadPosition += (uint)n;
            return true;
        }

        /// <summary>The chars c1 c2 stand at the read position (n chars looked at).</summary>
        static bool SCAN(global::Native.XmlStreamScanner s, char c1, char c2, int n) => TextAt(s, new string(new[] { c1, c2 }));

        /// <summary>The char c stands at the read position (n chars looked at).</summary>
        static bool SCAN(global::Native.XmlStreamScanner s, char c, int n) => TextAt(s, c.ToString());

        /// <summary>The end of the start tag: true after '>', false after "/>" (an element without content).</summary>
        static bool SCAN(global::Native.XmlStreamScanner s, string sEmptyTagEnd) => s.SkipAttributesUntilTagEnd();
    }
}

namespace ValreRex.ASLL
{
    // 002_ASLL/src/ValreRex.ASLL/AGE_CONSTRAINTTIMING_CONDITION_REF.cs: the Error names its two references throw (an attribute read twice,
    // the mandatory DEST missing)
    public partial class AGE_CONSTRAINTTIMING_CONDITION_REF
    {
        const global::ValreRex.Xml.Helper.Error XmlScanDup = global::ValreRex.Xml.Helper.Error.AttributeAlreadyDefined;
        const global::ValreRex.Xml.Helper.Error XmlScanMissing = global::ValreRex.Xml.Helper.Error.MissingAttributeInClass;
    }
    public partial class AGE_CONSTRAINTSCOPE_REF
    {
        const global::ValreRex.Xml.Helper.Error XmlScanDup = global::ValreRex.Xml.Helper.Error.AttributeAlreadyDefined;
        const global::ValreRex.Xml.Helper.Error XmlScanMissing = global::ValreRex.Xml.Helper.Error.MissingAttributeInClass;
    }
}

namespace ValreRex.ASLL
{
    public partial class TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF
    {
        /// <summary>The XML names of TIME_BASE_RESOURCE__SUBTYPES_ENUM (index = enum value), the DEST labels the file writes and reads.</summary>
        static readonly string[] sDest_TIME_BASE_RESOURCE__SUBTYPES_ENUM = { "SYNCHRONIZED-TIME-BASE-CONSUMER", "SYNCHRONIZED-TIME-BASE-PROVIDER", "TIME-BASE-RESOURCE" };
    }
}

namespace ValreRex.ASLL
{
    // 002_ASLL/src/ValreRex.ASLL/DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF.cs: the attribute names it reads through c
    internal static partial class c
    {
        internal const string sADX__DEST = "DEST";
        internal const string sADX__S = "S";
        internal const string sADX__T = "T";
        internal const string sADX__BASE = "BASE";
        internal const string sADX__BLUEPRINT_VALUE = "BLUEPRINT-VALUE";
        internal const string sADX__INDEX = "INDEX";
    }
}

namespace ValreRex.ASLL
{
    // 002_ASLL/src/ValreRex.ASLL/MODE_IN_BSW_INSTANCE_REF.cs: ARObject.Identifier switches on that each written object is followed
    // by its identity (off unless a caller sets it); Compare9UpperLetter: the tag name stands at p in the char buffer.
    internal static partial class ARObject
    {
        internal static bool Identifier;
    }

    public unsafe partial class MODE_IN_BSW_INSTANCE_REF
    {
        static bool Compare9UpperLetter(string sTag, char* p)
        {
            for (int i = 0; i < sTag.Length; i++)
                if (p[i] != sTag[i]) return false;
            return true;
        }
    }
}

namespace ValreRex.ASLL
{
    public partial class MODE_IN_BSW_INSTANCE_REF
    {
        /// <summary>Set once the debug build has checked the class's shape on its first write.</summary>
        static bool TypeCheckActive;
    }
}

namespace ValreRex.Toolbox.DevTools
{
    /// <summary>The debug check MODE_IN_BSW_INSTANCE_REF.cs runs on its first write: a generated ARXML class must offer its
    /// read entry, a public static FromXml(string) answering the class.</summary>
    internal static class ClassTypeValidator
    {
        internal static void Validate(object o)
        {
            System.Type t = o.GetType();
            System.Reflection.MethodInfo m = t.GetMethod("FromXml", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(string) }, null);
            if (m == null || !t.IsAssignableFrom(m.ReturnType))
                throw new System.InvalidOperationException(t.FullName + ": no public static FromXml(string)");
        }
    }
}

// Members that single files call on their own classes under names no file holds.

namespace ValreRex.ASLL
{
    // TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF.cs: the line end the writer appends (HH.cCR, HH.cLF),
    // nn(s): the characters of an optional attribute value (0 when it is not set), for the writer's length estimate,
    // ThrowInvalidEnum(v): the DEST value to write has no XML name
    public partial class TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF
    {
        private static class HH { internal const char cCR = '\r', cLF = '\n'; }
        private static int nn(string s) => s == null ? 0 : s.Length;
        private static void ThrowInvalidEnum(int value) { throw new global::System.ArgumentOutOfRangeException("DEST", value, "enum value without an XML name"); }
    }

    // 11_XML_ARXML_4-x-x-x/.../TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPINGTIME-BASE-RESOURCE-REF.cs: Helper.IsEqualWordUnsafe(p, w[, n]):
    // the scanner's UTF-16 buffer at p holds the first n characters of w (all of w without n)
    public partial class TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF
    {
        private static unsafe class Helper
        {
            internal static bool IsEqualWordUnsafe(char* p, string w) => IsEqualWordUnsafe(p, w, w.Length);
            internal static bool IsEqualWordUnsafe(char* p, string w, int n)
            {
                for (int i = 0; i < n; i++) if (p[i] != w[i]) return false;
                return true;
            }
        }
    }
}

// Members that single files call on their own classes.

namespace ValreRex.ASLL
{
    // ValreRex_Team/.../SL/C_LIBRARY/Serializer/*_ENUM.cs count, under #if DEBUG, the steps of their ToXml / FromXml in
    // SourceCodeLineBuilder++ and hand the count to the writer / scanner as their SourceCodeLine (Dialects.Supplement.cs).
    public partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_SUBFUNCTION_ENUM { internal static uint SourceCodeLineBuilder; }
    public partial class DIAGNOSTIC_EVENT_CLEAR_ALLOWED_ENUM { internal static uint SourceCodeLineBuilder; }
    public partial class DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM { internal static uint SourceCodeLineBuilder; }
    public partial class DIAGNOSTIC_EVENT_KIND_ENUM { internal static uint SourceCodeLineBuilder; }
}
