// Helper u6: members that single files of slice u6 call on their own classes under names no file holds.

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
    /// <summary>002_ASLL/src/Bsw/ASLL/49/src/ValreRex.ASLL_1/TARGET_I_PDU_REFTARGET_I_PDU_REF.cs: its DEST label table and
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
    // 002_ASLL/src/GenAutosarLib.Log/Galmeno2023.cs: the Error names its two references throw (an attribute read twice,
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
    // 002_ASLL/src/Neues_Projekt5/V20/Src/DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING.cs: the attribute names it reads through c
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
    // 002_ASLL/src/ASLL/MODE_IN_BSW_INSTANCE_REF.cs: ARObject.Identifier switches on that each written object is followed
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
