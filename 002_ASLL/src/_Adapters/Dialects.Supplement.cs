// Scanner members that the read methods of files brought back into the build call and that their dialect blocks in
// Dialects.g.cs lack, written from the core scanner's own members.
namespace ValreRex.Xml.Dialects.File_MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>true when the text at the read position is sText: an attribute name followed by '=' (the
            /// position is then behind the '='), or the tag end '>' or '/>' (the position is then behind it).</summary>
            internal bool CanMatch(string sText)
            {
                if (!s.Peek(sText))
                {
                    return false;
                }
                if (sText[0] == '>' || sText[0] == '/')
                {
                    s.ReadPosition += (uint)sText.Length;
                    return true;
                }
                if (s.CharBuffer[s.ReadPosition + (uint)sText.Length] != '=')
                {
                    return false;
                }
                s.LastAttributeName = sText;
                s.ReadPosition += (uint)sText.Length + 1;
                return true;
            }

            /// <summary>true when the text at the read position is sText; the position stays.</summary>
            internal bool Peek(string sText)
            {
                s.EnsureChars(sText.Length + 1);
                ushort* p = s.CharBuffer + s.ReadPosition;
                for (int i = 0; i < sText.Length; i++)
                {
                    if (p[i] != sText[i])
                    {
                        return false;
                    }
                }
                return true;
            }
        }
    }
}

namespace ValreRex.Xml.Dialects.File_INCLUDED_MODE_DECLARATION_GROUP_SET
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>skips an attribute that the element does not know (its name, '=' and value).</summary>
            internal void UnknownChild() => s.ExpectEqualSign();
        }
    }
}

namespace ValreRex.Xml.Dialects.File_SOMEIP_REQUIRED_EVENT_GROUPEVENT_GROUP_REF
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>skips an attribute that the element does not know (its name, '=' and value).</summary>
            internal void _Scan_AttributesIgnore() => s.ExpectEqualSign();
        }
    }
}

namespace ValreRex.Xml.Dialects.File_TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>the element at the read position is not the end tag sTag that the list expects.</summary>
            internal void ReportUnexpectedElementSwitchError(string sTag) => s.ThrowEndTagMismatch(sTag);
        }
    }
}

namespace ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>reads the rest of an end tag up to its '>'.</summary>
            internal void SkipEndOfEndTag() => s.ReadEndTagClose();
        }
    }
}

namespace ValreRex.Xml.Dialects.File_BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>reads an attribute value that is one of the labels in aLabels and gives its index.</summary>
            internal int AttributeEnum(string[] aLabels) => s.ReadAttributeEnumIndex(aLabels);

            /// <summary>reads the rest of a start tag: true after '>', false after '/>'.</summary>
            internal bool ScanUntilGreaterThan() => s.SkipAttributesUntilTagEnd();
        }
    }
}

// Scanner members that single files of 002 use under their own names and that their dialect blocks lack (peek
// helpers over the char buffer, buffer/position under second names, tag matching): each mapped onto the 013
// scanner's own fields, per file, in the file's own dialect namespace.

// shared by the blocks below: does the buffer hold text t at offset o from the read position
namespace ValreRex.Xml.Dialects { internal static unsafe class BufferMatch { extension(global::Native.XmlStreamScanner s) {
      internal bool HoldsTextAt(string t, long o = 0) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + o + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/TTCAN_COMMUNICATION_CONNECTOR.cs
namespace ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONNECTOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal byte* pShData => (byte*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_TP_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_LIN_TP_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal byte* ScanPtr => (byte*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/VFB_TIMINGTIMING_GUARANTEES.cs
namespace ValreRex.Xml.Dialects.File_VFB_TIMINGTIMING_GUARANTEES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char CharAt(long i) => (char)s.CharBuffer[i];
      internal ushort GetUShortBitsFromChars(long i) => s.CharBuffer[i];
      internal uint GetUIntBitsFromChars(long i) => *(uint*)(s.CharBuffer + i);
      internal ulong GetULongBitsFromChars(long i) => *(ulong*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_IMPLEMENTATION.cs
namespace ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CharAtIs(long o, char c) => s.CharBuffer[s.ReadPosition + o] == c;
      internal void CheckForTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BINARY_MANIFEST_PROVIDE_RESOURCE.cs
namespace ValreRex.Xml.Dialects.File_BINARY_MANIFEST_PROVIDE_RESOURCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint m_NextCharOfXmlString => s.ReadPosition;
      internal bool MatchChar(char c) => s.CharBuffer[s.ReadPosition] == c;
      internal bool MatchString(string t, int n) { for (int i = 0; i < n; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; return true; }
      internal bool MatchStringCaseSensitive(string t, int n) { s.SkipWhitespaceAndComments(); s.EnsureChars(n + 1); if (!s.MatchString(t, n)) return false; s.ReadPosition += (uint)n; return true; }
      internal void PushErrorInformationScope(string sTag, uint iPos) => s.PushTag(sTag);
      internal void PopErrorInformationScope() => s.PopTag();
} } }
// 002_ASLL/src/ValreRex.ASLL/VIEW_MAP_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_VIEW_MAP_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* Xml => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-DATA-RECEIVED-EVENT.cs
namespace ValreRex.Xml.Dialects.File_BSW_DATA_RECEIVED_EVENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string sCurrScan => ((char)s.CharBuffer[s.ReadPosition]).ToString();
      internal void Check(string t) { if (!s.HoldsTextAt(t)) s.ThrowEndTagMismatch(t.TrimStart('<', '/')); }
      internal void Pop() => s.PopTag();
      internal bool ScanMatch(string t) => s.SkipAttributesUntilTagEnd();
      internal global::ValreRex.Xml.Helper.XmlScanException CreateException(global::ValreRex.Xml.Helper.Error e, string sName) => new global::ValreRex.Xml.Helper.XmlScanException(e, sName, s.LineNumber);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char CharAt(long i) => (char)s.CharBuffer[i];
      internal bool MemCmp(long i, string t, int n) { for (int k = 0; k < n; k++) if (s.CharBuffer[i + k] != t[k]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/ABSTRACT_CLASS-TAILORINGCLASS_CONTENTS.cs
namespace ValreRex.Xml.Dialects.File_ABSTRACT_CLASS_TAILORINGCLASS_CONTENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* ptrBuf => (char*)s.CharBuffer;
      internal uint m_i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal int m_iLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_osTags => s.TagStack;
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void AssureBufferLength(long n) => s.EnsureChars((int)n);
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
      internal void MissingRB() => s.ReadEndTagClose();
      internal void EndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal bool DetectEndTagEx(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/MACHINEMODULE_INSTANTIATIONS.cs
namespace ValreRex.Xml.Dialects.File_MACHINEMODULE_INSTANTIATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool EndTag() => s.CharBuffer[s.ReadPosition] == '>';
      internal bool EndTag(string t) => s.HoldsTextAt("</" + t);
      internal void LeaveTag(string t) => s.PopTag();
      internal global::ValreRex.Xml.Helper.XmlScanException BadChoice(global::ValreRex.Xml.Helper.Error e, string sName) => new global::ValreRex.Xml.Helper.XmlScanException(e, sName, s.LineNumber);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char Char(long o = 0) => (char)s.CharBuffer[s.ReadPosition + o];
} extension(global::Native.XmlStreamScanner) {
      internal static ulong A => 'A';
      internal static ulong E => 'E';
      internal static ulong F => 'F';
      internal static ulong G => 'G';
      internal static ulong H => 'H';
      internal static ulong M => 'M';
      internal static ulong N => 'N';
      internal static ulong O => 'O';
      internal static ulong R => 'R';
      internal static ulong S => 'S';
      internal static ulong T => 'T';
} } }

// 002_ASLL/src/ValreRex.ASLL/SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort GetUShort(long i) => s.CharBuffer[i];
      internal uint GetUInt(long i) => *(uint*)(s.CharBuffer + i);
      internal long GetLong(long i) => *(long*)(s.CharBuffer + i);
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_EVENT_DEPLOYMENT.Xml.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_EVENT_DEPLOYMENT_Xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool TrySkipName() { string t = s.LastAttributeName + "="; if (!s.HoldsTextAt(t)) return false; s.ReadPosition += (uint)t.Length; return true; }
      internal bool TrySkipChar(char c) { if (s.CharBuffer[s.ReadPosition] != c) return false; s.ReadPosition++; return true; }
      internal bool IsAt(string t) => s.HoldsTextAt(t);
      internal bool IsAtAny(string a, string b) => s.HoldsTextAt(a) || s.HoldsTextAt(b);
      internal void Advance(long n = 1) => s.ReadPosition += (uint)n;
} } }

// 002_ASLL/src/ValreRex.ASLL/IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort PeekUShort(long o) => s.CharBuffer[s.ReadPosition + o];
} } }

// 002_ASLL/src/ValreRex.ASLL/CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ulong pchCurr { get => s.ReadPosition; set => s.ReadPosition = (uint)value; }
      internal ushort* pchBegin => s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint cxml_pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint cxml_pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner) {
      internal static ulong A => 'A';
      internal static ulong B => 'B';
      internal static ulong D => 'D';
      internal static ulong E => 'E';
      internal static ulong I => 'I';
      internal static ulong L => 'L';
      internal static ulong N => 'N';
      internal static ulong P => 'P';
      internal static ulong R => 'R';
      internal static ulong S => 'S';
      internal static ulong T => 'T';
      internal static ulong U => 'U';
      internal static ulong V => 'V';
} } }

// 002_ASLL/src/ValreRex.ASLL/NV_DATA_INTERFACENV_DATAS.cs
namespace ValreRex.Xml.Dialects.File_NV_DATA_INTERFACENV_DATAS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint iSrcStreamPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal void StopOnError(int iError, string sCurrent, string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/NV_DATA_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_NV_DATA_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint iSrcStreamPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal void StopOnError(int iError, string sCurrent, string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadTrimStringChars() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/TTCAN-CLUSTER-CONDITIONALPHYSICAL-CHANNELS.cs
namespace ValreRex.Xml.Dialects.File_TTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char IsAhead() => (char)s.CharBuffer[s.ReadPosition];
      internal void SkipUntilAfter(char c) => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETH_T_SYN_SUB_TLV_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_ETH_T_SYN_SUB_TLV_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IF(params char[] a) { for (int i = 0; i < a.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != a[i]) return false; return true; }
      internal bool ScanEndSlashTag() => s.IF('>') || s.IF('/', '>');
      internal bool ScanEndTag() { if (s.CharBuffer[s.ReadPosition] != '>') return false; s.ReadPosition++; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/MULTIDIMENSIONAL_TIME.cs
namespace ValreRex.Xml.Dialects.File_MULTIDIMENSIONAL_TIME { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* p => (char*)s.CharBuffer;
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsMatchTagOfWord(long o, string t) => s.HoldsTextAt(t, o);
      internal bool IsMatchCharOfTag(long o, char c) => s.CharBuffer[s.ReadPosition + o] == c;
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_TP_PGSDU_REFS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_TP_PGSDU_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AssureFree(long n) => s.EnsureChars((int)n);
      internal char ScanPeekChar() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint GetU32(long o = 0) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal void Accommodate(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/INTERFACE_MAPPING_SETINTERFACE_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal byte* EntryPtr => (byte*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void End() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PortPrototypeBlueprintProvidedComSpecs.cs
namespace ValreRex.Xml.Dialects.File_PortPrototypeBlueprintProvidedComSpecs { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNextTag(string sTag) { s.EnsureChars(sTag.Length + 2); if (s.CharBuffer[s.ReadPosition] != '<' || !s.HoldsTextAt(sTag, 1) || !s.IsTagEnd((uint)sTag.Length + 1)) return false; s.ReadPosition += (uint)sTag.Length + 1; return true; }
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY-EVENT-CONTEXT-PROPSCONTEXT-DATAS.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_PROPSCONTEXT_DATAS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort* Here => s.CharBuffer + s.ReadPosition;
      internal char chCurr => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ValreRex.ASLL/EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF.cs
namespace ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort* Here => s.CharBuffer + s.ReadPosition;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort* Here => s.CharBuffer + s.ReadPosition;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort* Here => s.CharBuffer + s.ReadPosition;
} } }

// 002_ASLL/src/ValreRex.ASLL/INTERPOLATION_ROUTINE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_INTERPOLATION_ROUTINE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckBytes() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING.noxml.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_noxml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_TP_CHANNEL.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_TP_CHANNEL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FM-FEATURERESTRICTIONS.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURERESTRICTIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort GET(long i) => s.CharBuffer[i];
      internal ushort* XmlScannerBuffer => s.CharBuffer;
      internal void SetPuffer(long n) => s.EnsureChars((int)n);
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowException(global::ValreRex.Xml.Helper.Error e, string sName) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, sName, s.LineNumber);
} } }

// 002_ASLL/src/ValreRex.ASLL/ip_sec_rule.cs
namespace ValreRex.Xml.Dialects.File_ip_sec_rule { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void ExpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_TP_CONNECTIONRX_PDU_POOL_REF_nn.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTIONRX_PDU_POOL_REF_nn { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __m_ScanBlanks() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_DEPLOYMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TLS_DEPLOYMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CompareFastLower(long i, char c) => s.CharBuffer[i] == c;
      internal bool CompareFastUpper(long i, string t) => s.HoldsTextAt(t, i - s.ReadPosition);
      internal bool CompareFastLowerSafe(long i, string t) => s.HoldsTextAt(t, i - s.ReadPosition);
} } }

// 002_ASLL/src/ValreRex.ASLL/FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char CurrentChar => (char)s.CharBuffer[s.ReadPosition];
      internal char* Array => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_FILESHORT_NAME_FRAGMENTSFromXml.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_FILESHORT_NAME_FRAGMENTSFromXml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint GetU32(char* p, uint i) => *(uint*)(p + i);
      internal ulong GetU64(char* p, uint i) => *(ulong*)(p + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/Crypto_service_queueSHORT_NAME_FRAGMENTSClass.cs
namespace ValreRex.Xml.Dialects.File_Crypto_service_queueSHORT_NAME_FRAGMENTSClass { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint ToUInt32(object o, long i) { ushort* p = s.CharBuffer + s.ReadPosition + i; return (uint)((byte)p[0] | (byte)p[1] << 8 | (byte)p[2] << 16 | (byte)p[3] << 24); }
      internal bool CompareChar(long o, char c) => s.CharBuffer[s.ReadPosition + o] == c;
} } }

// 002_ASLL/src/ValreRex.ASLL/TCP-IP-ICMPV-4-PROPS.cs
namespace ValreRex.Xml.Dialects.File_TCP_IP_ICMPV_4_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool EqualsPeek(string t) => s.HoldsTextAt(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_AXIS_INDIVIDUALDATA_CONSTR_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUALDATA_CONSTR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool StringEquals(long i, string t) => s.HoldsTextAt(t, i - s.ReadPosition);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-FUNCTION-IDENTIFIER.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_IDENTIFIER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ADAPTIVE_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ADAPTIVE_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE-IN-COMPONENT-INSTANCE-REF.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_IN_COMPONENT_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void TagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_EXECUTABLE_ENTITY_PROPERTIES.cs
namespace ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITY_PROPERTIES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureStreamSize() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/STD_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_STD_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckRemaining() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_COMMUNICATION_CONTROLLER.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_COMMUNICATION_CONTROLLER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DecTagDepth() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_CONTAINER_VALUE.cs
namespace ValreRex.Xml.Dialects.File_ECUC_CONTAINER_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RemoveTag() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/AclScopeEnum.cs
namespace ValreRex.Xml.Dialects.File_AclScopeEnum { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint m_ibXML { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_SUPERVISION_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_SUPERVISION_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AppendXmlStack(string t) => s.PushTag(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/SCALE_CONSTR.cs
namespace ValreRex.Xml.Dialects.File_SCALE_CONSTR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/ARGUMENT_DATA_PROTOTYPESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ARGUMENT_DATA_PROTOTYPESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* Xml => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanQuotedStringDirect() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION_Lists.cs
namespace ValreRex.Xml.Dialects.File_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION_Lists { internal static partial class DialectSupplement { extension(long a) {
      internal long Xor(long b) => a ^ b;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-ENV-BSW-MODE-ELEMENT.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENV_BSW_MODE_ELEMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureScannerCapacityAtCurrentScanPos() => s.EnsureChars(128);
} } }

// 002_ASLL/src/ValreRex.ASLL/TGROUP.ScanFromXml.cs
namespace ValreRex.Xml.Dialects.File_TGROUP_ScanFromXml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanMember() => s.SkipWhitespaceAndComments();
      internal void ScanCAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW-RECORD-LAYOUT-GROUPSW-GENERIC-AXIS-PARAM-TYPE-REF.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUPSW_GENERIC_AXIS_PARAM_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* SafeLatin1Buf => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_KEY_SLOT_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureSafeAccess(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/_Actuators__Motion_Primitives.cs
namespace ValreRex.Xml.Dialects.File__Actuators__Motion_Primitives { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Skip2(out object o) { o = null; s.ExpectEqualSign(); }
} extension(global::Native.XmlStreamScanner sc) {
      internal char[] s => sc.ReadOptionalText()?.ToCharArray() ?? new char[0];
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF.cs
namespace ValreRex.Xml.Dialects.File_LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string FindAttribContent() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char FastPeek() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_TP_CONFIGTP_CONNECTIONS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_TP_CONFIGTP_CONNECTIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char cPeek() => (char)s.CharBuffer[s.ReadPosition];
      internal void cRead() => s.ReadPosition++;
} } }

// 002_ASLL/src/ValreRex.ASLL/SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGTYPE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGTYPE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTo_(char c, bool bStartTag) { if (bStartTag) return s.SkipAttributesUntilTagEnd(); s.ReadEndTagClose(); return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/FRAME_PORTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_FRAME_PORTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char GetCurUtf16() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT-SERVER-INTERFACE-MAPPING_ERROR-MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_MAPPING_ERROR_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS.cs
namespace ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS.cs
namespace ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROCESS_EXECUTION_ERROR.cs
namespace ValreRex.Xml.Dialects.File_PROCESS_EXECUTION_ERROR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_EXECUTION_CONTEXTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_RPT_EXECUTION_CONTEXTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureStreamSize() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnusedEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SOFTWARE_CLUSTER_PROPS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SOFTWARE_CLUSTER_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipToTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SecurityEventMapping.cs
namespace ValreRex.Xml.Dialects.File_SecurityEventMapping { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckRemainingBytes(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/SCALE-CONSTR-VALIDITY-ENUM.cs
namespace ValreRex.Xml.Dialects.File_SCALE_CONSTR_VALIDITY_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckAndSkipChar__(char c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string __ScanString() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/IMPLEMENTATION-DATA-TYPE-ELEMENTSUB_ELEMENTS.cs
namespace ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENTSUB_ELEMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int uiCurLevel { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES.cs
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/FM-FEATURE-MAP-CONDITIONSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_MAP_CONDITIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IncrementScanPosition() => s.ReadPosition++;
      internal bool Scan_Constituent(uint uiConstituentLength) => s.IsTagEnd(uiConstituentLength);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERNAL_BEHAVIOR_EXCLUSIVE_AREAS.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIOR_EXCLUSIVE_AREAS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string[] sUCTag => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES.cs
namespace ValreRex.Xml.Dialects.File_SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Recover() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }


// 002_ASLL/src/ValreRex.ASLL/BUILD_ACTION_IO_ELEMENTECUC_DEFINITION_REF.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ACTION_IO_ELEMENTECUC_DEFINITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanZeroTerminatedToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CONTRIBUTION_SETSERVICE_TABLES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTRIBUTION_SETSERVICE_TABLES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowNotEnoughChars(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING_SHORT_NAME_FRAGMENTS.AMSR.cs
namespace ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING_SHORT_NAME_FRAGMENTS_AMSR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/machine.cs
namespace ValreRex.Xml.Dialects.File_machine { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/FM_FEATURE_RELATIONFEATURE_REFSFEATURE_REF.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_RELATIONFEATURE_REFSFEATURE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS.xml.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS_xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODE_SWITCHED_ACK_EVENT.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_TP_CONFIGTP_NODES.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONFIGTP_NODES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.gen.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF_gen { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFSI_PDU_IDENTIFIER_UDP_REF.cs
namespace ValreRex.Xml.Dialects.File_PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFSI_PDU_IDENTIFIER_UDP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT.cs
namespace ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET-CONNECTION-BUNDLESERVER-PORT-REF.cs
namespace ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_BUNDLESERVER_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF.cs
namespace ValreRex.Xml.Dialects.File_END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_TP_CONFIGTP_CONNECTIONS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_TP_CONFIGTP_CONNECTIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_TP_CONNECTIONRECEIVER-REFS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONRECEIVER_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_DATA_RECEIVED_EVENTSTARTS_ON_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_DATA_RECEIVED_EVENTSTARTS_ON_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS.cs
namespace ValreRex.Xml.Dialects.File_CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char Char => (char)s.CharBuffer[s.ReadPosition];
      internal void IncrementPointer() => s.ReadPosition++;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE-BLUEPRINT-POLICYS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE_BLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PushNestContext(int n, string t) => s.PushTag(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CEquals(long i, string t) => s.HoldsTextAt(t, i - s.ReadPosition);
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* pn => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS.cs: the tag path as an object of its own
namespace ValreRex.Xml.Dialects.File_POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal TagPath Path => new TagPath(s);
} }
    internal readonly struct TagPath
    {
        readonly global::Native.XmlStreamScanner s;
        internal TagPath(global::Native.XmlStreamScanner scanner) { s = scanner; }
        internal void Push(string sTag) => s.PushTag(sTag);
        internal void Pop() => s.PopTag();
    }
}

// 002_ASLL/src/ValreRex.ASLL/ECUC-MODULE-DEFECUC-VALIDATION-CONDS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_MODULE_DEFECUC_VALIDATION_CONDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* pszXml => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/RUNNABLE_ENTITYINTERNAL-TRIGGERING-POINTS.cs
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYINTERNAL_TRIGGERING_POINTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RaiseBadXml() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PDU_MAPPING_DEFAULT_VALUEDEFAULT_VALUE_ELEMENTS.cs
namespace ValreRex.Xml.Dialects.File_PDU_MAPPING_DEFAULT_VALUEDEFAULT_VALUE_ELEMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TRIGGER_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_TRIGGER_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownOrSuperfluousAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_UPLOAD_INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_UPLOAD_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckTagCharacters(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/SW-AXIS-INDIVIDUALCOMPU_METHOD_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUALCOMPU_METHOD_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipIgnoredAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC-PARAM-CONF-CONTAINER-DEFMULTIPLICITY-CONFIG-CLASSES.cs
namespace ValreRex.Xml.Dialects.File_ECUC_PARAM_CONF_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void cCheckXmlTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Raise_Invalid_End_Char_Exception() => s.ReadEndTagClose();
      internal string[] m_StringTable => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_PORT_ANNOTATIONPARAMETER_REF.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_PORT_ANNOTATIONPARAMETER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Advance(long n = 1) => s.ReadPosition += (uint)n;
} } }

// 002_ASLL/src/ValreRex.ASLL/TRIGGER_PORT_ANNOTATIONTRIGGER_REF.cs
namespace ValreRex.Xml.Dialects.File_TRIGGER_PORT_ANNOTATIONTRIGGER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownOrSuperfluousAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char ParseChar() => (char)s.CharBuffer[s.ReadPosition++];
      internal void AbortScanExpectedChar(char c) => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PGWIDE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_PGWIDE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Retire(long n) => s.EnsureChars((int)n);
      internal uint GetPoi() => s.LineNumber;
      internal bool SameEnc(int c, long o = 0) => s.CharBuffer[s.ReadPosition + o] == c;
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS.cs
namespace ValreRex.Xml.Dialects.File_TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsCharAt(long i, char c) => s.CharBuffer[i] == c;
      internal bool IsEqual(long i, string t) => s.HoldsTextAt(t, i - s.ReadPosition);
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_TRANSFORMATION_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DATA_TRANSFORMATION_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Throw(string XmlElemName) => s.ThrowEndTagMismatch(XmlElemName);
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT-SERVER-INTERFACEBLUEPRINT-POLICYS.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsKeyWordComplete(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* m => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Check(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/OBD_RATIO_SERVICE_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_OBD_RATIO_SERVICE_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/SENDER_REC_RECORD_ELEMENT_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_SENDER_REC_RECORD_ELEMENT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_CP_SOFTWARE_CLUSTER_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrUnknown() => s.ExpectEqualSign();
} } }

namespace ValreRex.ASLL
{
    using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_PROVIDE_RESOURCE;

    internal static class PRODUCTION_VIOLATION
    {
        // checks the end tag "</sTag" at the read position of BINARY_MANIFEST_PROVIDE_RESOURCE.cs's scanner
        internal static unsafe void RFromXml(global::Native.XmlStreamScanner s, string sTag)
        {
            if (!s.MatchString("</" + sTag, sTag.Length + 2))
                s.ThrowEndTagMismatch(sTag);
        }
    }
}

// Scanner members that files of 002 call on the scanner under their own names and that the generated dialect
// blocks (Dialects.g.cs) and the other adapter files lack: each is mapped onto the role its callers use it in
// (the read position, the char buffer, the chars at the read position, tag stack, end tag checks), per file, in
// the file's own dialect namespace.

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_MANAGER_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_MANAGER_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* At => (char*)s.CharBuffer + s.ReadPosition;
      internal void PathEntryRemove() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort S(long o) => *(ushort*)((char*)s.CharBuffer + s.ReadPosition + o);
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY-EVENT-CONTEXT-PROPSSECURITY-EVENTS.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_PROPSSECURITY_EVENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char chCurr => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_EXECUTABLE_ENTITY.cs
namespace ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITY {
  internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* pMarkup => (char*)s.CharBuffer;
  } }
  // typed view of the buffer at a char index: PU.P<long>(scan.pMarkup, scan.uIter) reads four chars at once
  internal static unsafe class PU {
      internal static T* P<T>(char* p, uint i) where T : unmanaged => (T*)(p + i);
  }
}

// 002_ASLL/src/ValreRex.ASLL/COMPOSITION_SW_COMPONENT_TYPE.cs
namespace ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int MaxAhead() => 0x100;
      internal uint Row() => s.LineNumber;
      internal bool ScanChar(char c) { if (s.CharBuffer[s.ReadPosition] != c) return false; s.ReadPosition++; return true; }
      internal void SetTagLevel() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHMcheckpoint.cs
namespace ValreRex.Xml.Dialects.File_PHMcheckpoint { internal static unsafe class DialectStatics { extension(global::Native.XmlStreamScanner s) {
      internal int PeekInt(long o) => *(int*)(s.CharBuffer + s.ReadPosition + o);
      internal short PeekShort(long o) => *(short*)(s.CharBuffer + s.ReadPosition + o);
      internal char PeekChar(long o) => (char)s.CharBuffer[s.ReadPosition + o];
  }
  internal static void WHITESPACE(global::Native.XmlStreamScanner s) => s.SkipWhitespaceAndComments();
} }

// 002_ASLL/src/ValreRex.ASLL/ECUC_ENUMERATION_PARAM_DEF.cs: with a (uint) offset the same name asks for the tag end
namespace ValreRex.Xml.Dialects.File_ECUC_ENUMERATION_PARAM_DEF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckLocalBuffer(uint o) => s.IsTagEnd(o);
} } }

// 002_ASLL/src/ValreRex.ASLL/STD_CPP_IMPLEMENTATION_DATA_TYPE.cs: with a uint offset the same name asks for the tag end
namespace ValreRex.Xml.Dialects.File_STD_CPP_IMPLEMENTATION_DATA_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool AtLeast(uint o) => s.IsTagEnd(o);
} } }

// 002_ASLL/src/ValreRex.ASLL/ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTCOUPLING_PORT_REF.cs
namespace ValreRex.Xml.Dialects.File_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTCOUPLING_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal byte* gch => (byte*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/CLASS-CONTENT-CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_CLASS_CONTENT_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string NextChars => new string((char*)s.CharBuffer, (int)s.ReadPosition, 2);
      internal bool CompareNA(long o, string t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + o + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_GATEWAY.cs: `current` is the scanner's cursor, the scanner itself
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_GATEWAY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal global::Native.XmlStreamScanner current => s;
      internal uint GetPosition => s.ReadPosition;
      internal bool Starts(uint p, string t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[p + i] != t[i]) return false; return true; }
      internal void Forward(long n) => s.ReadPosition += (uint)n;
      internal bool TestAndForward(string t) { if (!s.Starts(s.ReadPosition, t)) return false; s.ReadPosition += (uint)t.Length; return true; }
      internal void ClassicSkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/QUEUED_SENDER_COM_SPEC_S.cs (per-tag names generated by a script)
namespace ValreRex.Xml.Dialects.File_QUEUED_SENDER_COM_SPEC_S { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool At(string t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; return true; }
      internal bool IsTagEnd() => s.CharBuffer[s.ReadPosition] == '>';
      internal void IncrementTagPos() => s.TagDepth++;
      internal void DecrementTagPos() => s.PopTag();
      internal void SkipEmptyTagClose() => s.ReadEndTagClose();
      internal void IncIndexPast1() => s.ReadPosition += 1;
      internal void IncIndexPast14() => s.ReadPosition += 14;
      internal void IncIndexPast15() => s.ReadPosition += 15;
      internal void IncIndexPast17() => s.ReadPosition += 17;
      internal void IncIndexPast18() => s.ReadPosition += 18;
      internal void IncIndexPast19() => s.ReadPosition += 19;
      internal void IncIndexPast2() => s.ReadPosition += 2;
      internal void IncIndexPast20() => s.ReadPosition += 20;
      internal void IncIndexPast21() => s.ReadPosition += 21;
      internal void IncIndexPast23() => s.ReadPosition += 23;
      internal void IncIndexPast24() => s.ReadPosition += 24;
      internal void IncIndexPast25() => s.ReadPosition += 25;
      internal void IncIndexPast26() => s.ReadPosition += 26;
      internal void IncIndexPast27() => s.ReadPosition += 27;
      internal void IncIndexPast28() => s.ReadPosition += 28;
      internal void IncIndexPast34() => s.ReadPosition += 34;
      internal void IncIndexPast35() => s.ReadPosition += 35;
      internal bool IsAttr3997779() => *(uint*)(s.CharBuffer + s.ReadPosition) == 3997779u;
      internal bool IsAttr3997780() => *(uint*)(s.CharBuffer + s.ReadPosition) == 3997780u;
      internal bool IsEndTag_USES_END_TO_END_PROTECTION() => s.At("</USES-END-TO-END-PROTECTION");
      internal bool IsTagEnd_DATA_UPDATE_PERIOD() => s.At("</DATA-UPDATE-PERIOD");
      internal bool IsTagEnd_HANDLE_OUT_OF_RANGE() => s.At("</HANDLE-OUT-OF-RANGE");
      internal bool IsTagEnd_NETWORK_REPRESENTATION() => s.At("</NETWORK-REPRESENTATION");
      internal bool IsTagEnd_QUEUED_SENDER_COM_SPEC_COMPOSITE_NETWORK_REPRESENTATIONS() => s.At("</COMPOSITE-NETWORK-REPRESENTATIONS");
      internal bool IsTagEnd_QUEUED_SENDER_COM_SPEC_DATA_ELEMENT_REF() => s.At("</DATA-ELEMENT-REF");
      internal bool IsTagEnd_SENDER_INTENT() => s.At("</SENDER-INTENT");
      internal bool IsTagEnd_TRANSMISSION_ACKNOWLEDGE() => s.At("</TRANSMISSION-ACKNOWLEDGE");
      internal bool IsTagEnd_TRANSMISSION_PROPS() => s.At("</TRANSMISSION-PROPS");
      internal bool IsTag_Element_DATA_UPDATE_PERIOD() => s.At("<DATA-UPDATE-PERIOD");
      internal bool IsTag_Element_HANDLE_OUT_OF_RANGE() => s.At("<HANDLE-OUT-OF-RANGE");
      internal bool IsTag_Element_NETWORK_REPRESENTATION() => s.At("<NETWORK-REPRESENTATION");
      internal bool IsTag_Element_QUEUED_SENDER_COM_SPECDATA_ELEMENT_REF() => s.At("<DATA-ELEMENT-REF");
      internal bool IsTag_Element_QUEUED_SENDER_COM_SPEC_COMPOSITE_NETWORK_REPRESENTATIONS() => s.At("<COMPOSITE-NETWORK-REPRESENTATIONS");
      internal bool IsTag_Element_SENDER_INTENT() => s.At("<SENDER-INTENT");
      internal bool IsTag_Element_TRANSMISSION_ACKNOWLEDGE() => s.At("<TRANSMISSION-ACKNOWLEDGE");
      internal bool IsTag_Element_TRANSMISSION_PROPS() => s.At("<TRANSMISSION-PROPS");
      internal bool IsTag_Element_USES_END_TO_END_PROTECTION() => s.At("<USES-END-TO-END-PROTECTION");
} } }

// 002_ASLL/src/ValreRex.ASLL/ABSOLUTE_TOLERANCE.cs
namespace ValreRex.Xml.Dialects.File_ABSOLUTE_TOLERANCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void AssureBufferLength(long n) => s.EnsureChars((int)n);
      internal string m_sTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* ptrBuf => (char*)s.CharBuffer;
      internal uint m_iLine => s.LineNumber;
      internal string ReadAttribute() => s.ReadAttributeString();
      internal void BadChoice() => s.ExpectEqualSign();
      internal bool ScanEmptyTagEnd() => s.SkipAttributesUntilTagEnd();
      internal int m_iLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_osTags => s.TagStack;
      internal bool DetectEndTagEx(long o) => s.IsTagEnd((uint)o);
      internal void EndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal void MissingRB() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIFE_CYCLE_INFO_SET.cs
namespace ValreRex.Xml.Dialects.File_LIFE_CYCLE_INFO_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* m_sXmlScan => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/WORST_CASE_STACK_USAGE.cs
namespace ValreRex.Xml.Dialects.File_WORST_CASE_STACK_USAGE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/WARNING_INDICATOR_REQUESTED_BIT_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_WARNING_INDICATOR_REQUESTED_BIT_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int m_iNode { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_asNodes => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/IP_SEC_RULEREMOTE_IP_ADDRESS_REFSREMOTE_IP_ADDRESS_REF.cs: cN is the char N/4 places after the read position
namespace ValreRex.Xml.Dialects.File_IP_SEC_RULEREMOTE_IP_ADDRESS_REFSREMOTE_IP_ADDRESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
      internal ushort c0 => s.CharBuffer[s.ReadPosition + 0];
      internal ushort c4 => s.CharBuffer[s.ReadPosition + 1];
      internal ushort c8 => s.CharBuffer[s.ReadPosition + 2];
      internal ushort c12 => s.CharBuffer[s.ReadPosition + 3];
      internal ushort c16 => s.CharBuffer[s.ReadPosition + 4];
      internal ushort c20 => s.CharBuffer[s.ReadPosition + 5];
      internal ushort c24 => s.CharBuffer[s.ReadPosition + 6];
      internal ushort c28 => s.CharBuffer[s.ReadPosition + 7];
      internal ushort c32 => s.CharBuffer[s.ReadPosition + 8];
      internal ushort c36 => s.CharBuffer[s.ReadPosition + 9];
      internal ushort c40 => s.CharBuffer[s.ReadPosition + 10];
      internal ushort c44 => s.CharBuffer[s.ReadPosition + 11];
      internal ushort c48 => s.CharBuffer[s.ReadPosition + 12];
      internal ushort c52 => s.CharBuffer[s.ReadPosition + 13];
      internal ushort c56 => s.CharBuffer[s.ReadPosition + 14];
      internal ushort c60 => s.CharBuffer[s.ReadPosition + 15];
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_NM_NODECONTROLLER_REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_NM_NODECONTROLLER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* Inp => (char*)s.CharBuffer;
      internal int Scan(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTORREF.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTORREF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool c(int ch) => s.CharBuffer[s.ReadPosition] == ch;
      internal void _() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/_SEC_OC_JOB_MAPPINGSEC-OC-JOB-REQUIREMENT-REF.cs: EqBlobN(o, t) compares the N chars of t at the read position + o
namespace ValreRex.Xml.Dialects.File__SEC_OC_JOB_MAPPINGSEC_OC_JOB_REQUIREMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool EqBlob2(long o, string t) { for (int i = 0; i < 2; i++) if (s.CharBuffer[s.ReadPosition + o + i] != t[i]) return false; return true; }
      internal bool EqBlob5(long o, string t) { for (int i = 0; i < 5; i++) if (s.CharBuffer[s.ReadPosition + o + i] != t[i]) return false; return true; }
      internal bool EqBlob6(long o, string t) { for (int i = 0; i < 6; i++) if (s.CharBuffer[s.ReadPosition + o + i] != t[i]) return false; return true; }
      internal bool EqBlob16(long o, string t) { for (int i = 0; i < 16; i++) if (s.CharBuffer[s.ReadPosition + o + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/_SEC_OC_JOB_MAPPINGSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File__SEC_OC_JOB_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool EqBlob20(long o, string t) { for (int i = 0; i < 20; i++) if (s.CharBuffer[s.ReadPosition + o + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_CIPHER_SUITECERTIFICATE_REF.cs: reads at an absolute char index
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITECERTIFICATE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char UnsafeGetChar(uint i) => (char)s.CharBuffer[i];
      internal ushort UnsafeGetUShort(uint i) => s.CharBuffer[i];
      internal long UnsafeGet4Chars(uint i) => *(long*)(s.CharBuffer + i);
      internal int IndexOf(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTS.cs: `cl` is the scanner's tag stack
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal global::Native.XmlStreamScanner cl => s;
      internal void Push(string t) => s.PushTag(t);
      internal void Pop() => s.PopTag();
      internal uint iEOS => s.FilledLength;
      internal char* sXml => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_AR_TP_NODETP_ADDRESS_REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_NODETP_ADDRESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Equal(long o, string t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + o + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping.cs
namespace ValreRex.Xml.Dialects.File_ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanErrorEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER-SW-COMPONENT-TYPE.xml.cs: setting the look-ahead asks for that many chars
namespace ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPE_xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int iAhead { set => s.EnsureChars(value); }
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_URI_REFERENCE_DEFSHORT_NAME_FRAGMENTS.cs: loads at an absolute char index
namespace ValreRex.Xml.Dialects.File_ECUC_URI_REFERENCE_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal long L64(uint i) => *(long*)(s.CharBuffer + i);
      internal int L32(uint i) => *(int*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS.Xml.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS_Xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint iCP { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal bool bCheck(params char[] t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_READ_DTC_INFORMATION_CLASS.cs: with the tag the end tag is wrong, without it the '>' is missing
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DTC_INFORMATION_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ___ExpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ___ExpectedEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_MULTILINE_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS.cs: CompareAt answers 0 when the text stands at the index
namespace ValreRex.Xml.Dialects.File_ECUC_MULTILINE_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort CharAt(uint i) => s.CharBuffer[i];
      internal int CompareAt(uint i, string t) { for (int k = 0; k < t.Length; k++) if (s.CharBuffer[i + k] != t[k]) return s.CharBuffer[i + k] - t[k]; return 0; }
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_CLUSTERSHORT_NAME_FRAGMENTS.cs (obfuscated names, roles as the file uses them)
namespace ValreRex.Xml.Dialects.File_J_1939_CLUSTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string[] @__n47583fe7b7ca5a7c666238e6 => s.TagStack;
      internal void @__n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal void @__n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal char* @__nc02178d24f5ed778c06f45b1 => (char*)s.CharBuffer;
      internal uint @__nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/TransformationTechnology.cs: iPL is the end of the filled chars
namespace ValreRex.Xml.Dialects.File_TransformationTechnology { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint iPL => s.FilledLength;
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_COMPOSITION_TIMINGTIMING_GUARANTEES.cs: after a start tag '>' or "/>", after an end tag '>'
namespace ValreRex.Xml.Dialects.File_BSW_COMPOSITION_TIMINGTIMING_GUARANTEES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool DiscardToEndOf(char c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/AdditionalBindingTimeEnum.cs
namespace ValreRex.Xml.Dialects.File_AdditionalBindingTimeEnum { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint m_ibXML { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/BULK_NV_DATA_DESCRIPTOR.cs
namespace ValreRex.Xml.Dialects.File_BULK_NV_DATA_DESCRIPTOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_FIELD_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_FIELD_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipThisEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURE-COM-PROPS-SET.cs
namespace ValreRex.Xml.Dialects.File_SECURE_COM_PROPS_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CloseScope() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS.cs
namespace ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char PeekChar() => (char)s.CharBuffer[s.ReadPosition];
      internal void Advance(long n = 1) => s.ReadPosition += (uint)n;
      internal bool IsNameAt(long o, string t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + o + i] != t[i]) return false; return true; }
      internal bool IsMatch(long n, string t) => s.CharBuffer[s.ReadPosition] == '<' && s.CharBuffer[s.ReadPosition + 1] == '/' && s.IsNameAt(n - t.Length, t);
} } }

// 002_ASLL/src/ValreRex.ASLL/ARGUMENT_DATA_PROTOTYPETYPE_TREF.cs
namespace ValreRex.Xml.Dialects.File_ARGUMENT_DATA_PROTOTYPETYPE_TREF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* Xml => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNonStringEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_CALPRM_AXIS.cs: without a tag the '>' of the end tag is missing
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_AXIS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_RECORD_LAYOUT_VBASE_TYPE_REF.cs: the exception to throw, at the current line
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_VBASE_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XmlScanException XmlScanException(global::ValreRex.Xml.Helper.Error e, string t) => new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC-NUMERICAL-PARAM-VALUE.cs
namespace ValreRex.Xml.Dialects.File_ECUC_NUMERICAL_PARAM_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF.cs
namespace ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void InitGetAttributes() => s.SkipWhitespaceAndComments();
      internal void ThrowCloseTagException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MC_SUPPORT_DATA.cs
namespace ValreRex.Xml.Dialects.File_MC_SUPPORT_DATA { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectChar(char c) => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF.cs: Equal steps past the attribute name it finds (called Equals, which object.Equals hid)
namespace ValreRex.Xml.Dialects.File_LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Equal(string t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; s.ReadPosition += (uint)t.Length; return true; }
      internal char Char => (char)s.CharBuffer[s.ReadPosition];
      internal void CharIncrement() => s.ReadPosition++;
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_SCHEDULABLE_ENTITYCALL_POINTS.cs: without a tag the '>' of the end tag is missing
namespace ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYCALL_POINTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadTagEndExt() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLASS_CONTENT_CONDITIONALSDG_TAILORINGS.cs
namespace ValreRex.Xml.Dialects.File_CLASS_CONTENT_CONDITIONALSDG_TAILORINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char Char => (char)s.CharBuffer[s.ReadPosition];
      internal void IncrementPointer() => s.ReadPosition++;
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_TP_CONFIG.cs: the exception to throw
namespace ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XmlScanException @__nb0936babec5008dc5a65a5ff(global::ValreRex.Xml.Helper.Error e, string t, uint nLine) => new global::ValreRex.Xml.Helper.XmlScanException(e, t, nLine);
} } }

// 002_ASLL/src/ValreRex.ASLL/CONCRETE_PATTERN_EVENT_TRIGGERINGOFFSETS.cs: Scan(n) makes n chars ready and gives the n - 1 at the read position
namespace ValreRex.Xml.Dialects.File_CONCRETE_PATTERN_EVENT_TRIGGERINGOFFSETS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool TestPrefix(string t, long o) => s.IsTagEnd((uint)o);
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_FIND_SERVICE_GRANTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_COM_FIND_SERVICE_GRANTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* csStr => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/R_PORT_PROTOTYPEREQUIRED_COM_SPECS.cs: EqualStartTag_ finds "<tag" ending there, ScanStartTag_ steps past it;
// EqualEndTag_ takes a whole "</tag>", ScanEndTag_ one with blanks before its '>'
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPEREQUIRED_COM_SPECS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag_() => s.SkipAttributesUntilTagEnd();
      internal bool EqualAt(string t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; return true; }
      internal bool EqualStartTag_(string t) => s.EqualAt("<" + t) && s.IsTagEnd((uint)t.Length + 1);
      internal bool EqualEndTag_(string t) { if (!s.EqualAt("</" + t + ">")) return false; s.ReadPosition += (uint)t.Length + 3; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/IEEE_1722_TP_ETHERNET_FRAME.cs: without a tag the '>' of the end tag is missing
namespace ValreRex.Xml.Dialects.File_IEEE_1722_TP_ETHERNET_FRAME { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_MODE_SWITCH_EVENT.cs
namespace ValreRex.Xml.Dialects.File_SWC_MODE_SWITCH_EVENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF.cs: the error context is the current line
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint GetFilename() => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/FIBEX_ELEMENT_REF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_FIBEX_ELEMENT_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char CurrentChar => (char)s.CharBuffer[s.ReadPosition];
      internal char* Array => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES.cs: loads at an absolute char index
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char acGet(uint i) => (char)s.CharBuffer[i];
      internal long iGet64(uint i) => *(long*)(s.CharBuffer + i);
      internal int iGet(uint i) => *(int*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPERTYS.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPERTYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char R(uint i) => (char)s.CharBuffer[i];
      internal bool SkipDotsTo(char c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/AGGREGATION_TAILORINGTYPE_TAILORINGS.cs
namespace ValreRex.Xml.Dialects.File_AGGREGATION_TAILORINGTYPE_TAILORINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void pszExpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal char wChar(uint i) => (char)s.CharBuffer[i];
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_AXIS_INDIVIDUALUNIT_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUALUNIT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool StringEquals(uint i, string t) { for (int k = 0; k < t.Length; k++) if (s.CharBuffer[i + k] != t[k]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/SenderReceiverToSignalGroupMapping.cs: without a tag the '>' of the end tag is missing
namespace ValreRex.Xml.Dialects.File_SenderReceiverToSignalGroupMapping { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool VCompare(params char[] t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_IMPLEMENTATIONBEHAVIOR_REF.cs: loads at an absolute char index
namespace ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONBEHAVIOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal long Longs(uint i) => *(long*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_TIMING_EVENTSTARTS_ON_EVENT_REF.cs: loads at an absolute char index
namespace ValreRex.Xml.Dialects.File_BSW_TIMING_EVENTSTARTS_ON_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal long ConstLong(uint i) => *(long*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/WAIT_POINTTRIGGER_REF.cs: load at an absolute char index
namespace ValreRex.Xml.Dialects.File_WAIT_POINTTRIGGER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ulong ullGetLongAt(uint i) => *(ulong*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_DETAILSETHERNET_PRIORITY_REGENERATIONS.cs: ui64[i] / ui32[i] read four / two chars from char index i
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_DETAILSETHERNET_PRIORITY_REGENERATIONS {
  internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal Chars32 ui32 => new Chars32(s.CharBuffer);
      internal char* s => (char*)s.CharBuffer;
      internal void EndTag(string t) => s.ThrowEndTagMismatch(t);
  } }
  internal readonly unsafe struct Chars64 { readonly ushort* p; internal Chars64(ushort* p) { this.p = p; } internal long this[uint i] => *(long*)(p + i); }
  internal readonly unsafe struct Chars32 { readonly ushort* p; internal Chars32(ushort* p) { this.p = p; } internal uint this[uint i] => *(uint*)(p + i); }
}

// 002_ASLL/src/ValreRex.ASLL/TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPINGTIME-BASE-RESOURCE-REF.cs
namespace ValreRex.Xml.Dialects.File_TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetCscEnum(string[] l, char q) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_PROXY_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.cs: with -1 only the blanks before the next tag are skipped
namespace ValreRex.Xml.Dialects.File_SERVICE_PROXY_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void StackScanPreExpandToCheckAvailableSize(int n) { if (n < 0) s.SkipWhitespaceAndComments(); else s.EnsureChars(n); }
} } }

// 002_ASLL/src/ValreRex.ASLL/BINARY_MANIFEST_RESOURCE_DEFINITION_Lists.cs
namespace ValreRex.Xml.Dialects.File_BINARY_MANIFEST_RESOURCE_DEFINITION_Lists { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string[] xmltags => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/PNC_GATEWAY_TYPE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_PNC_GATEWAY_TYPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Retire(int n) => s.EnsureChars(n);
      internal bool SameEnc(string t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; return true; }
      internal uint GetPoi() => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERNAL_BEHAVIOR_STATIC_MEMORYS.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIOR_STATIC_MEMORYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string[] sUCTag => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD_ENGINEERING_OBJECT.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ENGINEERING_OBJECT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsTagNameEnd(uint o) => s.IsTagEnd(o);
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS.cs
namespace ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SyncEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSISTENCY-NEEDSDPG_REQUIRES_COHERENCYS.cs: TestUnsafeTag finds "<tag" ending there, TestUnsafeTago "</tag", each after making n chars ready
namespace ValreRex.Xml.Dialects.File_CONSISTENCY_NEEDSDPG_REQUIRES_COHERENCYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool TestUnsafeTag(string t, int n) { s.EnsureChars(n); for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 1 + i] != t[i]) return false; return s.CharBuffer[s.ReadPosition] == '<' && s.IsTagEnd((uint)t.Length + 1); }
      internal bool TestUnsafeTago(string t, int n) { s.EnsureChars(n); for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 2 + i] != t[i]) return false; return s.CharBuffer[s.ReadPosition] == '<' && s.CharBuffer[s.ReadPosition + 1] == '/'; }
} } }

// 002_ASLL/src/ValreRex.ASLL/FM-FEATURE-RELATION.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_RELATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal bool HasExactlyText(uint o) => s.IsTagEnd(o);
} } }

// 002_ASLL/src/ValreRex.ASLL/RTE-API-RETURN-VALUE-PROVISION-ENUM.cs
namespace ValreRex.Xml.Dialects.File_RTE_API_RETURN_VALUE_PROVISION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckAndSkipChar__(char c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_TP_CONNECTION.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_TP_CONNECTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string[] ElementPath => s.TagStack;
      internal bool IsNameEnd(uint o) => s.IsTagEnd(o);
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_RECORD_LAYOUT_GROUP_CONTENT.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_CONTENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int iFsmStateTrace { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_VALUE_NEEDSSHORT_NAME_FRAGMENTS.cs: compares at a byte offset into the char buffer
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_VALUE_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool lpLengthBoundStringCompare(uint b, string t, int n) { for (int i = 0; i < n; i++) if (s.CharBuffer[b / 2 + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/sender-receiver-to-signal-group-mapping_event-group-refs.cs
namespace ValreRex.Xml.Dialects.File_sender_receiver_to_signal_group_mapping_event_group_refs { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void pushchild(int i, string t) => s.PushTag(t);
      internal void error(global::ValreRex.Xml.Helper.Error e, string t) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
} } }

// 002_ASLL/src/ValreRex.ASLL/sender-receiver-to-signal-group-mapping_event-group-refs_event-group-ref.cs: the text up to the end tag
namespace ValreRex.Xml.Dialects.File_sender_receiver_to_signal_group_mapping_event_group_refs_event_group_ref { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string m_sTextAll => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/RUNNABLE_ENTITYMODE-ACCESS-POINTS.cs
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYMODE_ACCESS_POINTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RaiseBadXml() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NextCh() => s.ReadPosition++;
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFSCOM_MANAGEMENT_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFSCOM_MANAGEMENT_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportUnrecognizedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsCharArrayMatch(char[] t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/UDP_NM_CLUSTER.xml.cs
namespace ValreRex.Xml.Dialects.File_UDP_NM_CLUSTER_xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanExpect_(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_REF_CONDITIONALDIAGNOSTIC_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_REF_CONDITIONALDIAGNOSTIC_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanEscapedString() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_CLUSTERETHERNET_CLUSTER_VARIANTS.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_CLUSTERETHERNET_CLUSTER_VARIANTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckAndScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_UNCONDITIONAL_FRAME.cs
namespace ValreRex.Xml.Dialects.File_LIN_UNCONDITIONAL_FRAME { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagErr(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/INIT_EVENT.cs
namespace ValreRex.Xml.Dialects.File_INIT_EVENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipRubbish(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/NV_PROVIDE_COM_SPECRAM_BLOCK_INIT_VALUE.cs: called where the children begin: the blanks before them
namespace ValreRex.Xml.Dialects.File_NV_PROVIDE_COM_SPECRAM_BLOCK_INIT_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CooperativeThreadBlockingTest() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS.cs
namespace ValreRex.Xml.Dialects.File_VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CanGet(uint head) => s.IsTagEnd(head);
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_COMMUNICATION_CONTROLLER_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONTROLLER_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void BadAttributeCheck() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/UCM_DESCRIPTIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_UCM_DESCRIPTIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint nLen => s.FilledLength;
} } }

// 002_ASLL/src/ValreRex.ASLL/TIME_BASE_RESOURCE_REF_CONDITIONAL.cs: CharInfo[c] is 0 for the chars that end a tag name
namespace ValreRex.Xml.Dialects.File_TIME_BASE_RESOURCE_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement {
      internal static readonly byte[] TagNameChars = TagNameCharTable();
      static byte[] TagNameCharTable() { var t = new byte[0x10000]; for (int i = 0; i < t.Length; i++) t[i] = 1; foreach (var c in ">/ \t\r\n") t[c] = 0; return t; } extension(global::Native.XmlStreamScanner s) {
      internal byte[] CharInfo => DialectSupplement.TagNameChars;
} } }

// 002_ASLL/src/ValreRex.ASLL/CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF.cs
namespace ValreRex.Xml.Dialects.File_CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EatLeadingSpace() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_DOMAIN.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAIN { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(uint o) => s.IsTagEnd(o);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanOthersInTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO-KEY-SLOT-INTERFACEKEY-SLOT-CONTENT-ALLOWED-USAGES.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanStartTagEnd2() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF_PROT.cs: the element text
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF_PROT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ParseValueImpl() { string a = s.ReadOptionalText(); return a + s.ReadString(); }
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_MULTILINE_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.cs
namespace ValreRex.Xml.Dialects.File_ECUC_MULTILINE_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DebugAssertValidIndexAndLength(int n) => s.EnsureChars(n);
      internal bool ScanTagCloseAndOpenSafe(int o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/SW-RECORD-LAYOUT-GROUPSW-RECORD-LAYOUT-REF.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUPSW_RECORD_LAYOUT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* SafeLatin1Buf => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PeekFirstElement() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF.cs
namespace ValreRex.Xml.Dialects.File_END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string UcsXmlDecode2(object o) => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_SWITCH_SENDER_COM_SPEC.cs
namespace ValreRex.Xml.Dialects.File_MODE_SWITCH_SENDER_COM_SPEC { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void TraceUnknownText(string t) => global::System.Diagnostics.Debug.WriteLine(t + " " + s.LastAttributeName);
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string PosString() => "line " + s.LineNumber;
      internal void SkipPI() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_IO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanIsTag(char c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_CERTIFICATE_FORMAT_ENUM.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_FORMAT_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint GetU32() => *(uint*)(s.CharBuffer + s.ReadPosition);
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSS.cs
namespace ValreRex.Xml.Dialects.File_DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadOpeningTagUp() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_ARRAY_PROPERTY_DEF-SHORT_NAME_FRAGMENTS.Xml.cs
namespace ValreRex.Xml.Dialects.File_REST_ARRAY_PROPERTY_DEF_SHORT_NAME_FRAGMENTS_Xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char GC() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_TIMING.cs: XMLCAST<T>(address) views the buffer at a byte address as T*
namespace ValreRex.Xml.Dialects.File_BSW_MODULE_TIMING { internal static unsafe class DialectStatics {
      internal static T* XMLCAST<T>(global::System.UIntPtr p) where T : unmanaged => (T*)p.ToPointer();
  extension(global::Native.XmlStreamScanner s) {
      internal bool HasMinLength(int o) => s.IsTagEnd((uint)o);
      internal void _ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_CONTAINER.cs: Match(text, mode) compares text at the read position: mode 0 as it stands,
// 1 an attribute name with its '=', 2 a start or end tag without its closing '>'
namespace ValreRex.Xml.Dialects.File_RPT_CONTAINER { internal static unsafe class DialectStatics {
      internal const int scmADMIN_DATA_E = 2, scmADMIN_DATA_HGT = 2, scmANNOTATIONS_E = 2, scmANNOTATIONS_HGT = 2, scmBY_PASS_POINT_IREFS_E = 2, scmBY_PASS_POINT_IREFS_HGT = 2, scmCATEGORY_E = 2, scmCATEGORY_HGT = 2, scmDESC_E = 2, scmDESC_HGT = 2, scmEXPLICIT_RPT_PROFILE_SELECTION_REFS_E = 2, scmEXPLICIT_RPT_PROFILE_SELECTION_REFS_HGT = 2, scmGT = 0, scmINTRODUCTION_E = 2, scmINTRODUCTION_HGT = 2, scmLONG_NAME_E = 2, scmLONG_NAME_HGT = 2, scmRPT_CONTAINERS_E = 2, scmRPT_CONTAINERS_HGT = 2, scmRPT_EXECUTABLE_ENTITY_PROPERTIES_E = 2, scmRPT_EXECUTABLE_ENTITY_PROPERTIES_HGT = 2, scmRPT_HOOKS_E = 2, scmRPT_HOOKS_HGT = 2, scmRPT_IMPL_POLICY_E = 2, scmRPT_IMPL_POLICY_HGT = 2, scmRPT_SW_PROTOTYPING_ACCESS_E = 2, scmRPT_SW_PROTOTYPING_ACCESS_HGT = 2, scmS = 1, scmSHORT_NAME_E = 2, scmSHORT_NAME_FRAGMENTS_E = 2, scmSHORT_NAME_FRAGMENTS_HGT = 2, scmSHORT_NAME_HGT = 2, scmSLGT = 0, scmT = 1, scmU = 1, scmVARIATION_POINT_E = 2, scmVARIATION_POINT_HGT = 2;
  extension(global::Native.XmlStreamScanner s) {
      internal bool Match(string t, int mode) { if (mode == 1) t += "="; else if (mode == 2) t = t.Substring(0, t.Length - 1); for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; return true; }
      internal void BeginScanMode() => s.SkipWhitespaceAndComments();
      internal string sC { get => s.LastAttributeName; set => s.LastAttributeName = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/SD_CLIENT_CONFIGCAPABILITY_RECORDS.cs: CH_EQU___ / CH_NOTEQU_____ compare a tag written with its '>' up to that '>',
// adv() then steps past what was compared; CH_EQU_EndTag2 asks for the '>'
namespace ValreRex.Xml.Dialects.File_SD_CLIENT_CONFIGCAPABILITY_RECORDS { internal static unsafe partial class DialectSupplement {
      [global::System.ThreadStatic] static int _nCompared;
  extension(global::Native.XmlStreamScanner s) {
      internal bool CH_EQU_EndTag2() => s.CharBuffer[s.ReadPosition] == '>';
      internal bool CH_EQU___(string t) { _nCompared = t.Length - 1; for (int i = 0; i < _nCompared; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; return s.IsTagEnd((uint)_nCompared); }
      internal bool CH_NOTEQU_____(string t) { _nCompared = t.Length - 1; for (int i = 0; i < _nCompared; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return true; return false; }
      internal void adv() => s.ReadPosition += (uint)_nCompared;
} } }

// 002_ASLL/src/ValreRex.ASLL/ACL_OBJECT_SETENGINEERING_OBJECTS.cs: is the end tag of t next?
namespace ValreRex.Xml.Dialects.File_ACL_OBJECT_SETENGINEERING_OBJECTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag(string t) { if (s.CharBuffer[s.ReadPosition] != '<' || s.CharBuffer[s.ReadPosition + 1] != '/') return false; for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 2 + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/ENDTOENDPROTECTIONSHORTNAMEFRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ENDTOENDPROTECTIONSHORTNAMEFRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFSINITIAL_CHECKPOINT_REF.cs
namespace ValreRex.Xml.Dialects.File_LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFSINITIAL_CHECKPOINT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string Tag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_TT_CAN_CYCLE_STARTSHORT_NAME_FRAGMENTS.cs: without a tag the '>' of the end tag is missing
namespace ValreRex.Xml.Dialects.File_TD_EVENT_TT_CAN_CYCLE_STARTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS.cs: with a label list the attribute is an enum
namespace ValreRex.Xml.Dialects.File_GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ExtractAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_SERVICE_VERSION.cs: without an offset: the '>' or "/>" closing the start tag
namespace ValreRex.Xml.Dialects.File_DDS_SERVICE_VERSION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool TestScanForward2Chars() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_TP_CONFIGTP_NODES.cs
namespace ValreRex.Xml.Dialects.File_J_1939_TP_CONFIGTP_NODES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS.cs: without a tag the '>' of the end tag is missing
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTag_Error() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_COMMUNICATION_CONTROLLERETHERNET_COMMUNICATION_CONTROLLER_VARIANTS.cs:
// xPos is the char buffer, indexed by char and handing out its memory handle
namespace ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONTROLLERETHERNET_COMMUNICATION_CONTROLLER_VARIANTS {
  internal readonly unsafe struct CharsAt {
      readonly global::Native.XmlStreamScanner s;
      internal CharsAt(global::Native.XmlStreamScanner s) { this.s = s; }
      internal char this[uint i] => (char)s.CharBuffer[i];
      internal global::System.IntPtr Handle => s.BufferHandle;
  }
}

// 002_ASLL/src/ValreRex.ASLL/ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEShortNameFragments_sd.cs: scnStartEnd is the scanner's start/end state
namespace ValreRex.Xml.Dialects.File_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEShortNameFragments_sd { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint iProgressPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal int iScanPos { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] asScanTrail => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/I_SIGNAL_I_PDU_REF_CONDITIONAL.g.cs: "NAME".U64Cmp(buffer, index) is 0 when NAME stands at the index
namespace ValreRex.Xml.Dialects.File_I_SIGNAL_I_PDU_REF_CONDITIONAL_g { internal static unsafe partial class DialectSupplement { extension(string t) {
      internal long U64Cmp(char* b, uint i) { for (int k = 0; k < t.Length; k++) if (b[i + k] != t[k]) return 1; return 0; }
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* F => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS.cs: the scanner throws on every error, so it is never left in one
namespace ValreRex.Xml.Dialects.File_DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool bInError => false;
} } }

// 002_ASLL/src/ValreRex.ASLL/DOCUMENT_ELEMENT_SCOPESHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DOCUMENT_ELEMENT_SCOPESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsCharCi(char c) => char.ToUpperInvariant((char)s.CharBuffer[s.ReadPosition]) == char.ToUpperInvariant(c);
} } }

// 002_ASLL/src/ValreRex.ASLL/STD_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS.cs: without a count the blanks are skipped
namespace ValreRex.Xml.Dialects.File_STD_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckRemaining() => s.SkipWhitespaceAndComments();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/IP_IAM_AUTHENTIC_CONNECTION_PROPS.cs: CheckEndTag(o) asks for the end of the tag name at o
namespace ValreRex.Xml.Dialects.File_IP_IAM_AUTHENTIC_CONNECTION_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckEndTag(ushort o) => s.IsTagEnd(o);
} } }

// 002_ASLL/src/ValreRex.ASLL/MC_FUNCTION_DATA_REF_SETMC_FUNCTION_DATA_REF_SET_VARIANTS.cs: without a tag the '>' of the end tag is missing
namespace ValreRex.Xml.Dialects.File_MC_FUNCTION_DATA_REF_SETMC_FUNCTION_DATA_REF_SET_VARIANTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MC_FUNCTION_DATA_REF_SET.cs: without a tag the '>' of the end tag is missing
namespace ValreRex.Xml.Dialects.File_MC_FUNCTION_DATA_REF_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowScanException() => s.ReadEndTagClose();
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS.cs: without a tag the '>' of the end tag is missing
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT-SERVER-INTERFACE-MAPPING_OPERATION-MAPPINGS.cs: without a tag the '>' of the end tag is missing
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_MAPPING_OPERATION_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC-TO-SWC-SIGNAL.cs: without a tag the '>' of the end tag is missing
namespace ValreRex.Xml.Dialects.File_SWC_TO_SWC_SIGNAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS.cs: without a tag the '>' of the end tag is missing
namespace ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS.cs: without a tag the '>' of the end tag is missing
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DATA_IDENTIFIER_SET_Lists.cs: without a tag the '>' or "/>" closing the start tag
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_SET_Lists { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/FIRE_AND_FORGET_MAPPING.cs: without a tag the '>' or "/>" closing the start tag
namespace ValreRex.Xml.Dialects.File_FIRE_AND_FORGET_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/LATENCY_TIMING_CONSTRAINTTRACE_REFS.cs: without a tag the '>' or "/>" closing the start tag
namespace ValreRex.Xml.Dialects.File_LATENCY_TIMING_CONSTRAINTTRACE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/GENERAL_PURPOSE_I_PDU.cs: skips an unknown attribute
namespace ValreRex.Xml.Dialects.File_GENERAL_PURPOSE_I_PDU { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanText() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF.cs: the leading part of the element text
namespace ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE_IN_COMPONENT_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF.gen.cs: the leading part of the element text
namespace ValreRex.Xml.Dialects.File_VARIABLE_IN_COMPONENT_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF_gen { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS.cs: the leading part of the element text
namespace ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIERDATA-IDENTIFIER-REF.cs: the leading part of the element text
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDATA_IDENTIFIER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool NextChar(char c) => s.SkipAttributesUntilTagEnd();
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-SESSION-CONTROLSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_COMPONENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_RPT_COMPONENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanStartTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/NM_COORDINATORNM_NODE_REFSNM_NODE_REF.cs: the rest of the element text
namespace ValreRex.Xml.Dialects.File_NM_COORDINATORNM_NODE_REFSNM_NODE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF.cs: with a uint offset the same name asks for the tag end
namespace ValreRex.Xml.Dialects.File_APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckFor(uint o) => s.IsTagEnd(o);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_CALLED_ENTITYSCHEDULER_NAME_PREFIX_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYSCHEDULER_NAME_PREFIX_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// Scanner members of single files' own dialects (002_ASLL read side): the names their parse methods use,
// mapped onto the roles of Native.XmlStreamScanner (013). Generated from obj/members.txt, committed as plain C#.

namespace ValreRex.Xml.Dialects.File_SWC_BSW_MAPPINGSWC_BEHAVIOR_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal string[] typelist => s.TagStack;
  }
} }
namespace ValreRex.Xml.Dialects.File_LIN_TP_CONFIGTP_CONNECTIONS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void SkipDownClose() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_BSW_DEBUG_INFO { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void UnknownInTextOrAttribute() => s.ExpectEqualSign();
      internal void OnGreaterThanCharRequired() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_HW_PIN_GROUP_CONTENT { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool Is(char c, long o = 0) => s.CharBuffer[s.ReadPosition + o] == c;
      internal bool Match(params int[] c) { for (int k = 0; k < c.Length; k++) { if (s.CharBuffer[s.ReadPosition + k] != c[k]) return false; } return true; }
  }
} }
namespace ValreRex.Xml.Dialects.File_INTERPOLATION_ROUTINE_MAPPING_SETINTERPOLATION_ROUTINE_MAPPINGS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void CheckBytes() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal long Mem64(long i) => *(long*)(s.CharBuffer + i);
      internal uint Mem32(long i) => *(uint*)(s.CharBuffer + i);
  }
} }
namespace ValreRex.Xml.Dialects.File_CONSTANT_REFERENCECONSTANT_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ResetWay() => s.PopTag();
  }
  extension(global::Native.XmlStreamScanner) {
      internal static ulong Scan64(char* p) => *(ulong*)p;
  }
} }
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_GENERIC_UDS_NEEDS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void Error(global::ValreRex.Xml.Helper.Error e, string a) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, a, s.LineNumber);
  }
} }
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROL_NEEDS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnclosed(string t) => s.ThrowEndTagMismatch(t);
  }
} }
namespace ValreRex.Xml.Dialects.File_DO_IP_LOGIC_TESTER_ADDRESS_PROPS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal long Size { set => s.EnsureChars((int)value); }
  }
} }
namespace ValreRex.Xml.Dialects.File_COUPLING_ELEMENTECU_INSTANCE_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal long Get64Bits(long i) => *(long*)(s.CharBuffer + i);
      internal ushort GetBits(long i) => s.CharBuffer[i];
      internal uint GetDoubleBits(long i) => *(uint*)(s.CharBuffer + i);
  }
} }
namespace ValreRex.Xml.Dialects.File_POSITIVE_INTEGER { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool SameEnc(int c, long o = 0) => s.CharBuffer[s.ReadPosition + o] == c;
      internal void Retire(long n) => s.EnsureChars((int)n);
      internal uint GetPoi() => s.LineNumber;
  }
} }
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_PROPS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void pop() => s.PopTag();
  }
} }
namespace ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void AdvancePos() => s.ReadPosition++;
      internal string Value() => s.ReadOptionalText();
  }
} }
namespace ValreRex.Xml.Dialects.File_SYMBOL_PROPSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_PROPSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Here => (char*)s.CharBuffer + s.ReadPosition;
      internal char chCurr => (char)s.CharBuffer[s.ReadPosition];
  }
} }
namespace ValreRex.Xml.Dialects.File_BACKGROUND_EVENT { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool EatTo(char c, bool b) => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal int iTagStackCurrent { get => s.TagDepth; set => s.TagDepth = value; }
      internal void RememberTag(int i, string t) => s.TagStack[i] = t;
  }
} }
namespace ValreRex.Xml.Dialects.File_COMPOSITE_INTERFACEINDICATIONS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void SkipElementTail() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Here => (char*)s.CharBuffer + s.ReadPosition;
      internal void ScanWasteEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_REQUIRED_USER_DEFINED_SERVICE_INSTANCE { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool _(params char[] c) { for (int k = 0; k < c.Length; k++) { if (s.CharBuffer[s.ReadPosition + k] != c[k]) return false; } return true; }
  }
} }
namespace ValreRex.Xml.Dialects.File_HTTP_TP { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagError() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROL_CLASS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
  }
} }
namespace ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DESIGNENDPOINT_CONFIGURATION_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint m_offset { get => s.ReadPosition; set => s.ReadPosition = value; }
  }
} }
namespace ValreRex.Xml.Dialects.File_ECUC_MULTILINE_STRING_PARAM_DEF_Ext { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_ECUC_AFFECTION_ENUM { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal int ScanPCDATA(string[] l) => s.ReadEnumIndex(l);
  }
} }
namespace ValreRex.Xml.Dialects.File_ECUC_DEFINITION_COLLECTION { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint m_idxLen { get => s.ReadPosition; set => s.ReadPosition = value; }
  }
} }
namespace ValreRex.Xml.Dialects.File_E_ENUM { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal int ScanPCDATA(string[] l) => s.ReadEnumIndex(l);
  }
} }
namespace ValreRex.Xml.Dialects.File_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Here => (char*)s.CharBuffer + s.ReadPosition;
      internal void Inc_P() => s.ReadPosition++;
  }
} }
namespace ValreRex.Xml.Dialects.File_LIN_ERROR_RESPONSE { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.File_MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal View32 Int32_Value => new View32(s.CharBuffer);
      internal View64 Int64_Value => new View64(s.CharBuffer);
  }
}
  internal readonly unsafe struct View32 { readonly ushort* b; internal View32(ushort* b) { this.b = b; } internal uint this[long k] => *(uint*)(b + k); }
  internal readonly unsafe struct View64 { readonly ushort* b; internal View64(ushort* b) { this.b = b; } internal long this[long k] => *(long*)(b + k); } }
namespace ValreRex.Xml.Dialects.File_ACL_OPERATIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void CheckEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_REST_ENDPOINT_ARGUMENTPARAMETER { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void SkipToTagCloser(string t) => s.ThrowEndTagMismatch(t);
  }
} }
namespace ValreRex.Xml.Dialects.File_RULE_BASED_AXIS_CONTUNIT_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal ushort GetUInt16(long i) => s.CharBuffer[i];
      internal long Get64(long i) => *(long*)(s.CharBuffer + i);
      internal uint GetUInt32(long i) => *(uint*)(s.CharBuffer + i);
  }
} }
namespace ValreRex.Xml.Dialects.File_RUN_MODE { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool CheckAndSkipChar__(char c) => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.File_SECURE_COMMUNICATION_AUTHENTICATION_PROPS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
  }
} }
namespace ValreRex.Xml.Dialects.File_REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char* pev => (char*)s.CharBuffer;
  }
} }
namespace ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void Resize(uint n) => s.EnsureChars((int)n);
      internal uint GetLineInfo() => s.LineNumber;
  }
} }
namespace ValreRex.Xml.Dialects.File_SWC_BSW_MAPPING { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ExpectEqualSign();
  }
} }
namespace ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE_ { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal int AttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
  }
} }
namespace ValreRex.Xml.Dialects.File_TD_EVENT_VARIABLE_DATA_PROTOTYPE { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void CheckEndTag(string t) => s.ThrowEndTagMismatch(t);
  }
} }
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndOfElement() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanExpectOrSkipTagEnd() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_OBD_PID_SERVICE_NEEDS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanError() => s.ExpectEqualSign();
  }
} }
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF_ { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool SearchChar(char c) => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.File_FLOAT { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal double ReadReal() => s.ReadDouble();
  }
} }
namespace ValreRex.Xml.Dialects.File_FLEXRAY_NM_NODEMACHINE_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Inp => (char*)s.CharBuffer;
  }
} }
namespace ValreRex.Xml.Dialects.File_CHECKPOINT_TRANSITIONSOURCE_REF { internal static unsafe partial class DialectSupplement {
}
  internal struct XChar { internal char m_Char; } }
namespace ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAM_TYPE { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_MACHINESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void EndTag_(string t) => s.ThrowEndTagMismatch(t);
  }
} }
namespace ValreRex.Xml.Dialects.File_ALIAS_NAME_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char* m_chars => (char*)s.CharBuffer;
  }
}
  internal static unsafe class DialectFunctions { internal static int CompareCharPointers(char* p, string t, uint n) { for (int k = 0; k < n; k++) { if (p[k] != t[k]) return p[k] - t[k]; } return 0; } } }
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITEENCRYPTION_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal ushort UnsafeGetUShort(long i) => s.CharBuffer[i];
      internal long UnsafeGet4Chars(long i) => *(long*)(s.CharBuffer + i);
      internal char UnsafeGetChar(long i) => (char)s.CharBuffer[i];
      internal int IndexOf(string[] l) => s.ReadAttributeEnumIndex(l);
  }
} }
namespace ValreRex.Xml.Dialects.File_PORT_INTERFACE_TO_DATA_TYPE_MAPPING { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool IsBufferAvailable(long o) => s.IsTagEnd((uint)o);
  }
} }
namespace ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint ReadUInt() => *(uint*)(s.CharBuffer + s.ReadPosition);
  }
} }
namespace ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint ReadUInt() => *(uint*)(s.CharBuffer + s.ReadPosition);
  }
} }
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_VSW_GENERIC_AXIS_PARAM_TYPE_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XmlScanException XmlScanException(global::ValreRex.Xml.Helper.Error e, string a) => new global::ValreRex.Xml.Helper.XmlScanException(e, a, s.LineNumber);
  }
} }
namespace ValreRex.Xml.Dialects.File_SWC_BSW_RUNNABLE_MAPPING { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void CheckBufferSize() => s.SkipWhitespaceAndComments();
  }
} }
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPING { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void ScanEndTagClose() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_MULTIPLEXED_I_PDU { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void BadEndTag(string t) => s.ThrowEndTagMismatch(t);
  }
} }
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYMODE_SWITCH_POINTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void RaiseBadXml() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char Char => (char)s.CharBuffer[s.ReadPosition];
  }
} }
namespace ValreRex.Xml.Dialects.File_POSITIVE_INTEGER_VALUE_VARIATION_POINT { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal TagPath Path => new TagPath(s);
  }
}
  internal readonly struct TagPath { readonly global::Native.XmlStreamScanner s; internal TagPath(global::Native.XmlStreamScanner s) { this.s = s; } internal void Push(string t) => s.PushTag(t); internal void Pop() => s.PopTag(); } }
namespace ValreRex.Xml.Dialects.File_ABSTRACT_CLASS_TAILORING_SHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint m_i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* ptrBuf => (char*)s.CharBuffer;
      internal int m_iLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_osTags => s.TagStack;
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void AssureBufferLength(long n) => s.EnsureChars((int)n);
      internal bool DetectEndTagEx(long o) => s.IsTagEnd((uint)o);
      internal void EndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal void MissingRB() => s.ReadEndTagClose();
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_REF_PROXY { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void FromUnclosedEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_GLOBAL_TIME_SLAVE { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void UnknownElement() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool CEquals(long i, string t) { for (int k = 0; k < t.Length; k++) { if (s.CharBuffer[i + k] != t[k]) return false; } return true; }
  }
} }
namespace ValreRex.Xml.Dialects.File_PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSsRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal ushort* m_pCur => s.CharBuffer;
      internal void ScanEndTag(bool b) => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_PROCESS_CodeGen_ { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint uXmlLen => s.FilledLength;
  }
} }
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal string ScanTextEnd() => s.ReadString();
  }
} }
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEASUREMENT_IDENTIFIER { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool __nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
      internal void __ne0e72642323c3b9944a1ee93(string t) => s.ThrowEndTagMismatch(t);
      internal void __nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_ETHERNET_CLUSTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void CheckAndScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_ECUC_BOOLEAN_PARAM_DEF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ExpandData(long o) => s.IsTagEnd((uint)o);
  }
} }
namespace ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_VALUE { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
  }
} }
namespace ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void Advance() => s.ReadPosition++;
      internal char PeekChar() => (char)s.CharBuffer[s.ReadPosition];
      internal void Advance(long n) => s.ReadPosition += (uint)n;
      internal bool IsNameAt(long o, string t) { for (int k = 0; k < t.Length; k++) { if (s.CharBuffer[s.ReadPosition + o + k] != t[k]) return false; } return true; }
      internal bool IsMatch(long n, string t) { if (s.CharBuffer[s.ReadPosition] != '<' || s.CharBuffer[s.ReadPosition + 1] != '/') return false; for (int k = 0; k < t.Length; k++) { if (s.CharBuffer[s.ReadPosition + 2 + k] != t[k]) return false; } return true; }
  }
} }
namespace ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
}
  internal readonly struct BufferRef { internal readonly global::System.IntPtr Handle; internal BufferRef(global::System.IntPtr h) { Handle = h; } } }
namespace ValreRex.Xml.Dialects.File_FM_FEATUREATTRIBUTE_DEFS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal ushort* XmlScannerBuffer => s.CharBuffer;
      internal ushort GET(uint i) => s.CharBuffer[i];
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_FUNCTION_GROUP_SETFUNCTION_GROUPSTag { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char ParseChar() => (char)s.CharBuffer[s.ReadPosition];
      internal void AbortScanExpectedChar(char c) => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool __ScanEndTag() => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.File_RPT_COMPONENT { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
  }
} }
namespace ValreRex.Xml.Dialects.File_SERVICE_TIMINGTIMING_GUARANTEES { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal long ReadLong(long i) => *(long*)(s.CharBuffer + i);
      internal uint ReadUInt(long i) => *(uint*)(s.CharBuffer + i);
  }
} }
namespace ValreRex.Xml.Dialects.File_TIMING_DESCRIPTION_EVENT_CHAINSTIMULUS_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
  }
} }
namespace ValreRex.Xml.Dialects.File_HW_CATEGORY { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ValidateLookahead(long o) => s.IsTagEnd((uint)o);
      internal void ScanEnd() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORDISTINGUISHED_PARTITIONS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_NM_PDU_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void CloseTag() => s.PopTag();
  }
} }
namespace ValreRex.Xml.Dialects.File_MODE_TRANSITION { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void JumpOverAttribute() => s.ExpectEqualSign();
  }
} }
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal long MinCharsLeft { set => s.EnsureChars((int)value); }
  }
} }
namespace ValreRex.Xml.Dialects.File_Can_TP_ChannelShortNameFragments { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal View32 u32 => new View32(s.CharBuffer);
      internal ushort* u16 => s.CharBuffer;
      internal char* p => (char*)s.CharBuffer;
  }
}
  internal readonly unsafe struct View32 { readonly ushort* b; internal View32(ushort* b) { this.b = b; } internal uint this[long k] => *(uint*)(b + k); }
  internal readonly unsafe struct View64 { readonly ushort* b; internal View64(ushort* b) { this.b = b; } internal long this[long k] => *(long*)(b + k); } }
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTED_INDICATOR { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void SkipSeparators() => s.SkipWhitespaceAndComments();
  }
} }
namespace ValreRex.Xml.Dialects.File_EVENT_MAPPINGEVENT_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char PeekC2() => (char)s.CharBuffer[s.ReadPosition];
  }
} }
namespace ValreRex.Xml.Dialects.File_MODE_SWITCHED_ACK_REQUEST__ { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanendElement(bool b) => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char xChar => (char)s.CharBuffer[s.ReadPosition];
  }
} }
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint __iEnd => s.FilledLength;
  }
} }
namespace ValreRex.Xml.Dialects.File_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGShortNameFragments { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ScanWhitespaceEq(char c) => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.File_PORT_API_OPTIONSUPPORTED_FEATURES { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONN_PDU_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Here => (char*)s.CharBuffer + s.ReadPosition;
      internal char* Current() => (char*)s.CharBuffer + s.ReadPosition;
      internal uint PeekUInt32() => *(uint*)(s.CharBuffer + s.ReadPosition);
  }
}
  internal static unsafe class DialectFunctions { internal static bool eq(char* p, int o, params char[] c) { for (int k = 0; k < c.Length; k++) { if (p[o + k] != c[k]) return false; } return true; } } }
namespace ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONPDUS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Here => (char*)s.CharBuffer + s.ReadPosition;
      internal char* Current() => (char*)s.CharBuffer + s.ReadPosition;
  }
}
  internal static unsafe class DialectFunctions { internal static bool eq(char* p, int o, params char[] c) { for (int k = 0; k < c.Length; k++) { if (p[o + k] != c[k]) return false; } return true; } } }
namespace ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
  }
} }
namespace ValreRex.Xml.Dialects.File_BSW_MODE_MANAGER_ERROR_EVENT { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void RemoveXmlStackElement() => s.PopTag();
  }
} }
namespace ValreRex.Xml.Dialects.File_CLIENT_ID_MAPPING { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void SkipTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITY { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal string EntityNameString { get => s.LastAttributeName; set => s.LastAttributeName = value; }
  }
} }
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_MAPPING { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal TagPath m_ListTagPath => new TagPath(s);
  }
}
  internal readonly struct TagPath { readonly global::Native.XmlStreamScanner s; internal TagPath(global::Native.XmlStreamScanner s) { this.s = s; } internal void Push(string t) => s.PushTag(t); internal void Pop() => s.PopTag(); } }
namespace ValreRex.Xml.Dialects.File_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_SERVICE_SW_COMPONENT_TYPECONSISTENCY_NEEDSS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ExpectEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_DDS_EVENT_DEPLOYMENT { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanClosingTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_IDS_DESIGNSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint cchTXT => s.FilledLength;
  }
}
  internal static partial class DialectSupplement { extension(int i) { internal uint U() => (uint)i; } } }
namespace ValreRex.Xml.Dialects.File_IDS_DESIGNELEMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint cchTXT => s.FilledLength;
  }
}
  internal static partial class DialectSupplement { extension(int i) { internal uint U() => (uint)i; } } }
namespace ValreRex.Xml.Dialects.File_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_RETURN_SIGNAL_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal View32 pU32Base => new View32(s.CharBuffer);
  }
}
  internal readonly unsafe struct View32 { readonly ushort* b; internal View32(ushort* b) { this.b = b; } internal uint this[long k] => *(uint*)(b + k); } }
namespace ValreRex.Xml.Dialects.File_DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal string m_unkownTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
  }
} }
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_FR_SLAVE { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool CompareChar(long o, char c) => s.CharBuffer[s.ReadPosition + o] == c;
      internal bool CompareTwoChars(long o, char c1, char c2) => s.CharBuffer[s.ReadPosition + o] == c1 && s.CharBuffer[s.ReadPosition + o + 1] == c2;
      internal bool Compare4Byte(long o, uint v) => *(uint*)(s.CharBuffer + s.ReadPosition + o) == v;
      internal bool CompareCharSeq(long o, string t) { for (int k = 0; k < t.Length; k++) { if (s.CharBuffer[s.ReadPosition + o + k] != t[k]) return false; } return true; }
  }
} }
namespace ValreRex.Xml.Dialects.File_SimpleTypes_SO_AD_SOFTWARE_PACKAGE { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char PeekChar() => (char)s.CharBuffer[s.ReadPosition];
      internal char PeekNextChar() => (char)s.CharBuffer[s.ReadPosition + 1];
      internal uint PeekUInt32() => *(uint*)(s.CharBuffer + s.ReadPosition);
  }
} }
namespace ValreRex.Xml.Dialects.File_UDP_NM_NODECONTROLLER_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void IncreaseBuffer(long n) => s.EnsureChars((int)n);
  }
} }
namespace ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF_auto { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal ushort* DataU16 => s.CharBuffer;
  }
} }
namespace ValreRex.Xml.Dialects.File_KEYWORD { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal string[] __n47583fe7b7ca5a7c666238e6 => s.TagStack;
      internal bool __nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
      internal void __ne0e72642323c3b9944a1ee93(string t) => s.ThrowEndTagMismatch(t);
  }
} }
namespace ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal long GetLong(long i) => *(long*)(s.CharBuffer + i);
      internal uint GetUInt(long i) => *(uint*)(s.CharBuffer + i);
      internal ushort GetUShort(long i) => s.CharBuffer[i];
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_GROUP { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool IsNext(string t) { for (int k = 0; k < t.Length; k++) { if (s.CharBuffer[s.ReadPosition + k] != t[k]) return false; } return true; }
  }
} }
namespace ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONTP_PGS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_MODEL { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint m_ixText { get => s.ReadPosition; set => s.ReadPosition = value; }
  }
} }
namespace ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPEBULK_NV_DATA_DESCRIPTORSXML { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ExceptionInvalidEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_HARDWARE_CONFIGURATION { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char* ccRaw => (char*)s.CharBuffer;
  }
  extension(global::Native.XmlStreamScanner) {
      internal static long LOAD_QWORD_AT(char* p, long i) => *(long*)(p + i);
      internal static uint LOAD_DWORD_AT(char* p, long i) => *(uint*)(p + i);
      internal static ushort LOAD_WORD_AT(char* p, long i) => *(ushort*)(p + i);
  }
} }
namespace ValreRex.Xml.Dialects.File_AddressType { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint m_ibXML { get => s.ReadPosition; set => s.ReadPosition = value; }
  }
} }
namespace ValreRex.Xml.Dialects.File_TRIGGER_INTERFACE_MAPPING { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementPath => s.TagStack;
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_FLAT_MAPSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner) {
      internal static long LoadLong(char* b, long i) => *(long*)(b + i);
      internal static int LoadInt(char* b, long i) => *(int*)(b + i);
      internal static short LoadShort(char* b, long i) => *(short*)(b + i);
  }
} }
namespace ValreRex.Xml.Dialects.File_COM_FIND_SERVICE_GRANTDESIGN_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char* csStr => (char*)s.CharBuffer;
  }
} }
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal string ScanText2() => s.ReadString();
  }
} }
namespace ValreRex.Xml.Dialects.File_PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
  }
} }
namespace ValreRex.Xml.Dialects.File_INVERT_CONDITION { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ScanIsTag(char c) => s.SkipAttributesUntilTagEnd();
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_COUPLING_ELEMENT_ENUM { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint GetU32() => *(uint*)(s.CharBuffer + s.ReadPosition);
      internal void Accommodate(long n) => s.EnsureChars((int)n);
  }
} }
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ErrorExpectedEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_CAN_TP_NODESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ErrExpectedEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_ENDTOENDPROTECTIONENDTOENDPROTECTIONVARIABLEPROTOTYPES { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
  }
} }
namespace ValreRex.Xml.Dialects.File_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char w => (char)s.CharBuffer[s.ReadPosition];
  }
} }
namespace ValreRex.Xml.Dialects.File_J_1939_CLUSTERJ_1939_CLUSTER_VARIANTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint @__nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal void @__n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal char* @__nc02178d24f5ed778c06f45b1 => (char*)s.CharBuffer;
      internal string[] @__n47583fe7b7ca5a7c666238e6 => s.TagStack;
      internal void @__n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
  }
} }
namespace ValreRex.Xml.Dialects.File_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBluePrintPolicys_sd { internal static unsafe partial class DialectSupplement {
}
  internal sealed class ScanState { readonly global::Native.XmlStreamScanner s; internal ScanState(global::Native.XmlStreamScanner s) { this.s = s; } internal uint iProgressPos { get => s.ReadPosition; set => s.ReadPosition = value; } internal int iScanPos { get => s.TagDepth; set => s.TagDepth = value; } internal string[] asScanTrail => s.TagStack; } }
namespace ValreRex.Xml.Dialects.File_IP_SEC_RULEREMOTE_IP_ADDRESS_REFS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal char c0 => (char)s.CharBuffer[s.ReadPosition + 0];
      internal char c4 => (char)s.CharBuffer[s.ReadPosition + 1];
      internal char c8 => (char)s.CharBuffer[s.ReadPosition + 2];
      internal char c12 => (char)s.CharBuffer[s.ReadPosition + 3];
      internal char c16 => (char)s.CharBuffer[s.ReadPosition + 4];
      internal char c20 => (char)s.CharBuffer[s.ReadPosition + 5];
      internal char c24 => (char)s.CharBuffer[s.ReadPosition + 6];
      internal char c28 => (char)s.CharBuffer[s.ReadPosition + 7];
      internal char c32 => (char)s.CharBuffer[s.ReadPosition + 8];
      internal char c36 => (char)s.CharBuffer[s.ReadPosition + 9];
      internal char c40 => (char)s.CharBuffer[s.ReadPosition + 10];
      internal char c44 => (char)s.CharBuffer[s.ReadPosition + 11];
      internal char c48 => (char)s.CharBuffer[s.ReadPosition + 12];
      internal char c52 => (char)s.CharBuffer[s.ReadPosition + 13];
      internal char c56 => (char)s.CharBuffer[s.ReadPosition + 14];
      internal char c60 => (char)s.CharBuffer[s.ReadPosition + 15];
      internal char c64 => (char)s.CharBuffer[s.ReadPosition + 16];
      internal char c68 => (char)s.CharBuffer[s.ReadPosition + 17];
      internal char c72 => (char)s.CharBuffer[s.ReadPosition + 18];
      internal char c76 => (char)s.CharBuffer[s.ReadPosition + 19];
      internal char c80 => (char)s.CharBuffer[s.ReadPosition + 20];
      internal char c84 => (char)s.CharBuffer[s.ReadPosition + 21];
      internal char c88 => (char)s.CharBuffer[s.ReadPosition + 22];
  }
} }
namespace ValreRex.Xml.Dialects.File_TP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
  }
} }
namespace ValreRex.Xml.Dialects.File_ECUC_FLOAT_PARAM_DEFECUC_VALIDATION_CONDS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_LEVEL_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal TagPath cl => new TagPath(s);
      internal uint iEOS => s.FilledLength;
      internal char* sXml => (char*)s.CharBuffer;
  }
}
  internal readonly struct TagPath { readonly global::Native.XmlStreamScanner s; internal TagPath(global::Native.XmlStreamScanner s) { this.s = s; } internal void Push(string t) => s.PushTag(t); internal void Pop() => s.PopTag(); } }
namespace ValreRex.Xml.Dialects.File_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal uint GetPos() => s.LineNumber;
  }
} }
namespace ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal long Longs(long i) => *(long*)(s.CharBuffer + i);
  }
} }

// Dialect members the generated blocks lacked: per file, mapped onto Native.XmlStreamScanner (013).

// 002_ASLL/src/ValreRex.ASLL/BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINED.cs
namespace ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINED { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint m_uScanPosition { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING_MODE_INSTANCE.cs
namespace ValreRex.Xml.Dialects.File_TIMING_MODE_INSTANCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint uPositionFirst { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char GetChar(long i) => (char)s.CharBuffer[i];
      internal uint GetWord(long i) => *(uint*)(s.CharBuffer + i);
      internal ulong GetDWord(long i) => *(ulong*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPU.cs
namespace ValreRex.Xml.Dialects.File_COMPU { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error(global::ValreRex.Xml.Helper.Error e, string t = null) => throw (t == null ? new global::ValreRex.Xml.Helper.XmlScanException(e, s.LineNumber) : new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber));
      internal void Pop() => s.PopTag();
      internal bool SkipAttributeAssignment(string a) { s.SkipWhitespaceAndComments(); s.EnsureChars(a.Length + 2); s.LastAttributeName = a; for (int i = 0; i < a.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != a[i]) return false; if (s.CharBuffer[s.ReadPosition + a.Length] != (ushort)'=') return false; s.ReadPosition += (uint)a.Length + 1; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/SUPERVISION_CHECKPOINT.cs
namespace ValreRex.Xml.Dialects.File_SUPERVISION_CHECKPOINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint __GetErrPos() => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY-AR-TP-CHANNEL.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CHANNEL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsChar(char c) => s.CharBuffer[s.ReadPosition] == c;
} } }

// 002_ASLL/src/ValreRex.ASLL/TABLE.cs
namespace ValreRex.Xml.Dialects.File_TABLE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint uiGetChar2(long i) => *(uint*)(s.CharBuffer + i);
      internal ushort uiGetChar(long i) => s.CharBuffer[i];
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal long GetI64(long i) => *(long*)(s.CharBuffer + i);
      internal uint GetR5(long i) => *(uint*)(s.CharBuffer + i);
      internal ushort GetUInt16(long i) => s.CharBuffer[i];
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE-SW-COMPONENT-TYPEBLUEPRINT-POLICYS.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_SW_COMPONENT_TYPEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal long __UInt64(long i) => *(long*)(s.CharBuffer + i);
      internal uint __UInt32(long i) => *(uint*)(s.CharBuffer + i);
      internal ushort __UInt16(long i) => s.CharBuffer[i];
      internal char __Char(long i) => (char)s.CharBuffer[i];
      internal string PeakText(int n) => new string((char*)s.CharBuffer, (int)s.ReadPosition, (int)System.Math.Min((uint)n, s.FilledLength - s.ReadPosition));
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_I_SIGNAL.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_I_SIGNAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string __strFileName => s.FileName;
} } }

// 002_ASLL/src/ValreRex.ASLL/CP_SOFTWARE_CLUSTER.cs
namespace ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsChars(params char[] a) { for (int i = 0; i < a.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != a[i]) return false; return true; }
      internal bool IsChar(char c, long o = 0) => s.CharBuffer[s.ReadPosition + o] == c;
      internal void ThrowEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_TIMING.cs
namespace ValreRex.Xml.Dialects.File_SWC_TIMING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void popTag() => s.PopTag();
      internal void xmlError(global::ValreRex.Xml.Helper.Error e, string t) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SET.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpandBuffer(uint n) => s.EnsureChars((int)n);
      internal string getaSScanStack() => string.Join("/", s.TagStack, 0, s.TagDepth + 1);
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char cSch => (char)s.CharBuffer[s.ReadPosition];
      internal char cSch1 => (char)s.CharBuffer[s.ReadPosition + 1];
      internal char cSch2 => (char)s.CharBuffer[s.ReadPosition + 2];
      internal char cSch3 => (char)s.CharBuffer[s.ReadPosition + 3];
      internal char cSch4 => (char)s.CharBuffer[s.ReadPosition + 4];
      internal char cSch5 => (char)s.CharBuffer[s.ReadPosition + 5];
      internal char cSch6 => (char)s.CharBuffer[s.ReadPosition + 6];
      internal char cSch7 => (char)s.CharBuffer[s.ReadPosition + 7];
      internal char cSch8 => (char)s.CharBuffer[s.ReadPosition + 8];
      internal char cSch9 => (char)s.CharBuffer[s.ReadPosition + 9];
      internal char cSch10 => (char)s.CharBuffer[s.ReadPosition + 10];
      internal char cSch11 => (char)s.CharBuffer[s.ReadPosition + 11];
      internal char cSch12 => (char)s.CharBuffer[s.ReadPosition + 12];
      internal char cSch13 => (char)s.CharBuffer[s.ReadPosition + 13];
      internal char cSch14 => (char)s.CharBuffer[s.ReadPosition + 14];
      internal char cSch15 => (char)s.CharBuffer[s.ReadPosition + 15];
      internal char cSch16 => (char)s.CharBuffer[s.ReadPosition + 16];
      internal char cSch17 => (char)s.CharBuffer[s.ReadPosition + 17];
      internal char cSch18 => (char)s.CharBuffer[s.ReadPosition + 18];
      internal char cSch19 => (char)s.CharBuffer[s.ReadPosition + 19];
      internal char cSch20 => (char)s.CharBuffer[s.ReadPosition + 20];
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool c(long o, long ch) => s.CharBuffer[s.ReadPosition + o] == ch;
      internal bool Q() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* pMemChars => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal long* pLong1 => (long*)(s.CharBuffer + s.ReadPosition + 1);
} } }

// 002_ASLL/src/ValreRex.ASLL/HARDWARE_TEST_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_HARDWARE_TEST_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* ccRaw => (char*)s.CharBuffer;
      internal static long LOAD_QWORD_AT(char* p, long i) => *(long*)(p + i);
      internal static uint LOAD_DWORD_AT(char* p, long i) => *(uint*)(p + i);
      internal static ushort LOAD_WORD_AT(char* p, long i) => *(ushort*)(p + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/TLV_DATA_ID_DEFINITION.cs
namespace ValreRex.Xml.Dialects.File_TLV_DATA_ID_DEFINITION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagOfEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_TP_PGDIRECT_PDU_REF.cs
namespace ValreRex.Xml.Dialects.File_J_1939_TP_PGDIRECT_PDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AssureFree(long n) => s.EnsureChars((int)n);
      internal char ScanPeekChar() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERRUPT_ENTITYCALLED_ENTRYS.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYCALLED_ENTRYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AdvancePtr(long n = 1) => s.ReadPosition += (uint)n;
      internal char PeekBackIgnoreCRLF() => (char)s.CharBuffer[s.ReadPosition];
      internal void IncreaseIndention() => s.TagDepth++;
      internal void SetElementNameTable(int i, string[] t) => s.TagStack[s.TagDepth] = t[i];
      internal bool ElementTable(string t) { if (s.CharBuffer[s.ReadPosition] != (ushort)'<') return false; for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 1 + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckBytes() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureMinLen5() => s.SkipWhitespaceAndComments();
      internal int nScopeLevel { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_RATE_POLICY_ACTION_ENUM.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_RATE_POLICY_ACTION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint GetU32(long o = 0) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal void Accommodate(long n) => s.EnsureChars((int)n);
      internal T GetValueSimple<T>(string[] l, string[] l2) where T : struct, System.Enum => (T)System.Enum.ToObject(typeof(T), s.ReadEnumIndex(l));
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool AheadAreEqual(long i, string t) { for (int k = 0; k < t.Length; k++) if (s.CharBuffer[i + k] != t[k]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_CERTIFICATE_INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectedGT() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal byte* EntryPtr => (byte*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT.cs: mixed text read as XString, its text under Value
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XString x) {
      internal string Value { get => x.Text; set => x.Text = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort E => s.CharBuffer[s.ReadPosition];
      internal uint T0 => *(uint*)(s.CharBuffer + s.ReadPosition + 0);
      internal uint T17 => *(uint*)(s.CharBuffer + s.ReadPosition + 17);
      internal uint T18 => *(uint*)(s.CharBuffer + s.ReadPosition + 18);
      internal ulong T1s => *(ulong*)(s.CharBuffer + s.ReadPosition + 1);
      internal ulong T2s => *(ulong*)(s.CharBuffer + s.ReadPosition + 2);
      internal ulong T5s => *(ulong*)(s.CharBuffer + s.ReadPosition + 5);
      internal ulong T6s => *(ulong*)(s.CharBuffer + s.ReadPosition + 6);
      internal ulong T9s => *(ulong*)(s.CharBuffer + s.ReadPosition + 9);
      internal ulong T10s => *(ulong*)(s.CharBuffer + s.ReadPosition + 10);
      internal ulong T13s => *(ulong*)(s.CharBuffer + s.ReadPosition + 13);
      internal ulong T14s => *(ulong*)(s.CharBuffer + s.ReadPosition + 14);
      internal char T1c => (char)s.CharBuffer[s.ReadPosition + 1];
      internal char T19c => (char)s.CharBuffer[s.ReadPosition + 19];
      internal char T20c => (char)s.CharBuffer[s.ReadPosition + 20];
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF.cs
namespace ValreRex.Xml.Dialects.File_HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Expect(long n) => s.EnsureChars((int)n);
      internal bool Match(params ushort[] a) { for (int i = 0; i < a.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != a[i]) return false; return true; }
      internal bool Is(char c, long o = 0) => s.CharBuffer[s.ReadPosition + o] == c;
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_CLUSTER_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_LIN_CLUSTER_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownCloseElement(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/ALIAS_NAME_ASSIGNMENTIDENTIFIABLE_REF.cs
namespace ValreRex.Xml.Dialects.File_ALIAS_NAME_ASSIGNMENTIDENTIFIABLE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_FLOAT_PARAM_DEF_V0016.cs
namespace ValreRex.Xml.Dialects.File_ECUC_FLOAT_PARAM_DEF_V0016 { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_COMPONENTRPT_EXECUTABLE_ENTITYS.cs
namespace ValreRex.Xml.Dialects.File_RPT_COMPONENTRPT_EXECUTABLE_ENTITYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanStartTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanXmlData() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/TRANSMISSION_MODE_TIMING.cs
namespace ValreRex.Xml.Dialects.File_TRANSMISSION_MODE_TIMING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/GENERAL_PURPOSE_CONNECTION.cs
namespace ValreRex.Xml.Dialects.File_GENERAL_PURPOSE_CONNECTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ZBS_Peek_bRae() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/Serialization-Technologyshort-Name-Fragments.cs
namespace ValreRex.Xml.Dialects.File_Serialization_Technologyshort_Name_Fragments { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_SCHEDULABLE_ENTITYDATA_SEND_POINTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYDATA_SEND_POINTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFS.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERNAL_BEHAVIORRECEPTION_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORRECEPTION_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void OnXmlTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_TRANSITIONSHORT_NAME_FRAGMENTS._.cs
namespace ValreRex.Xml.Dialects.File_MODE_TRANSITIONSHORT_NAME_FRAGMENTS__ { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanendElement(bool b) => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/UCM_DESCRIPTION.cs
namespace ValreRex.Xml.Dialects.File_UCM_DESCRIPTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool SearchTagToTitle(uint o) => s.IsTagEnd(o);
} } }

// 002_ASLL/src/ValreRex.ASLL/TCP_PROPS.cs
namespace ValreRex.Xml.Dialects.File_TCP_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool RequireEndTag(uint o) => s.IsTagEnd(o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_INSTANTIATION.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_INSTANTIATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ExpectStartTag(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ARRAY_ELEMENT.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_ARRAY_ELEMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckOpenTagOnly(long o) => s.IsTagEnd((uint)o);
      internal void SkipInvalidEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/NV_BLOCK_SW_COMPONENT_TYPE.cs
namespace ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool SkipRawWs(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_FUNCTION_NAME_DEF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_FUNCTION_NAME_DEF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void ScanEndTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_SCHEDULER.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_SCHEDULER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/AGE_CONSTRAINT.cs
namespace ValreRex.Xml.Dialects.File_AGE_CONSTRAINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_OFFER_SERVICE_GRANT_DESIGN.cs
namespace ValreRex.Xml.Dialects.File_COM_OFFER_SERVICE_GRANT_DESIGN { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/IDS_MGR_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_IDS_MGR_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Advance() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS.cs
namespace ValreRex.Xml.Dialects.File_I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CreateNodeAsXmlPointerFrom(bool b) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/FM_FEATURE_SELECTION_SET.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_SELECTION_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_AXIS_GROUPED.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_GROUPED { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* m_pBuffer => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-CLEAR-CONDITION-NEEDSAUDIENCES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_NEEDSAUDIENCES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTillEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_TP_CONFIGTP_NODES.cs
namespace ValreRex.Xml.Dialects.File_LIN_TP_CONFIGTP_NODES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipDownClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_FR_MASTER.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_FR_MASTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void badClose(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanCharData() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_REFERENCE_VALUEDEFINITION_REF.Generated.cs
namespace ValreRex.Xml.Dialects.File_ECUC_REFERENCE_VALUEDEFINITION_REF_Generated { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/E_ENUM_FONT.cs
namespace ValreRex.Xml.Dialects.File_E_ENUM_FONT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanPCDATA(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_CONFIGURATION_CLASS_ENUM.cs
namespace ValreRex.Xml.Dialects.File_ECUC_CONFIGURATION_CLASS_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanPCDATA(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSISTENCY-NEEDSREG_REQUIRES_STABILITYS.cs
namespace ValreRex.Xml.Dialects.File_CONSISTENCY_NEEDSREG_REQUIRES_STABILITYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool TestUnsafeTag(string t, int n) { s.EnsureChars(n); if (s.CharBuffer[s.ReadPosition] != (ushort)'<') return false; for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 1 + i] != t[i]) return false; return s.IsTagEnd((uint)t.Length + 1); }
      internal bool TestUnsafeTago(string t, int n) { s.EnsureChars(n); if (s.CharBuffer[s.ReadPosition] != (ushort)'<' || s.CharBuffer[s.ReadPosition + 1] != (ushort)'/') return false; for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 2 + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint ParsedSize => s.FilledLength;
} } }

// 002_ASLL/src/ValreRex.ASLL/IPV_6_NDP_PROPS.cs
namespace ValreRex.Xml.Dialects.File_IPV_6_NDP_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XmlScanException Exception(global::ValreRex.Xml.Helper.Error e, string t) => new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* In => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_START_ROUTINERESPONSES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_START_ROUTINERESPONSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Compare(string t, int n) { s.EnsureChars(n); for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; return s.IsTagEnd((uint)t.Length); }
      internal void Assert(string t, int n) { s.EnsureChars(n); for (int i = 0; i < t.Length - 1; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) s.ThrowEndTagMismatch(t.Substring(2, t.Length - 3)); }
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string[] arrTagStackSBC => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS.cs
namespace ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool XmlScanTagStart() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/MC_GROUPSUB_GROUP_REFS.cs
namespace ValreRex.Xml.Dialects.File_MC_GROUPSUB_GROUP_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal TagStackOom oom => new TagStackOom(s);
} } }
namespace ValreRex.Xml.Dialects.File_MC_GROUPSUB_GROUP_REFS { internal readonly struct TagStackOom { readonly global::Native.XmlStreamScanner s; internal TagStackOom(global::Native.XmlStreamScanner s) { this.s = s; }
      internal void Push(string t) => s.PushTag(t);
      internal void Pop() => s.PopTag();
} }

// 002_ASLL/src/ValreRex.ASLL/I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void TagStackPush() => s.TagDepth++;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SyntaxError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING.CRYPTO_SERVICE_KEY_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING_CRYPTO_SERVICE_KEY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void scan_white_spaces() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_ARRAY_TYPE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_ARRAY_TYPE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FailUnexpectedAttribute() => s.ExpectEqualSign();
      internal void EndScanTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_KEY_SLOT_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureSafeAccess(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_MULTILINE_STRING_PARAM_DEFVALUE_CONFIG_CLASSES.cs
namespace ValreRex.Xml.Dialects.File_ECUC_MULTILINE_STRING_PARAM_DEFVALUE_CONFIG_CLASSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DebugAssertValidIndexAndLength(long n) => s.EnsureChars((int)n);
      internal bool ScanTagCloseAndOpenSafe(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/BUS_MIRROR_CAN_ID_RANGE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_BUS_MIRROR_CAN_ID_RANGE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanErrorEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_DATA_SEND_POLICY.cs
namespace ValreRex.Xml.Dialects.File_BSW_DATA_SEND_POLICY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_DESTINATION_URI_POLICYCONTAINERS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_DESTINATION_URI_POLICYCONTAINERS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsTagStart2(string t) { if (s.CharBuffer[s.ReadPosition] != (ushort)'<') return false; for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 1 + i] != t[i]) return false; return s.IsTagEnd((uint)t.Length + 1); }
      internal bool IsTagEnd2(string t) { if (s.CharBuffer[s.ReadPosition] != (ushort)'<' || s.CharBuffer[s.ReadPosition + 1] != (ushort)'/') return false; for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 2 + i] != t[i]) return false; return true; }
      internal string getDocumentText() => s.FileName;
} } }

// 002_ASLL/src/ValreRex.ASLL/ETH_TCP_IP_ICMP_PROPSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ETH_TCP_IP_ICMP_PROPSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() { if (s.CharBuffer[s.ReadPosition] != (ushort)'>') return false; s.ReadPosition++; return true; }
      internal bool IF(params char[] a) { for (int i = 0; i < a.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != a[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEMAPPED_SECURITY_EVENTS.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEMAPPED_SECURITY_EVENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char msGCGetChar() => (char)s.CharBuffer[s.ReadPosition];
      internal char msGCGetCharInString() => (char)s.CharBuffer[s.ReadPosition];
      internal char msGCGetCharInNextString() => (char)s.CharBuffer[s.ReadPosition + 1];
      internal void msGCNextPosCheckThis() => s.ReadPosition++;
} } }

// 002_ASLL/src/ValreRex.ASLL/NV_BLOCK_SW_COMPONENT_TYPEINTERNAL_BEHAVIORSXML.cs
namespace ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPEINTERNAL_BEHAVIORSXML { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExceptionInvalidEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckCharacters(long n, bool b) => s.IsTagEnd((uint)n);
      internal void XmlCheckMemory(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string XmlizeReadAtributesValue() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURE_COMMUNICATION_PROPS_SET.cs
namespace ValreRex.Xml.Dialects.File_SECURE_COMMUNICATION_PROPS_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint nLinePos => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndDefault() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATION.cs
namespace ValreRex.Xml.Dialects.File_SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DemandScanError(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagChar() => s.ReadEndTagClose();
      internal bool ExpectElementEnd() => s.SkipAttributesUntilTagEnd();
      internal string Scan_End_SWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort PeekUShort(long o) => s.CharBuffer[s.ReadPosition + o];
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RequestCapacity(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS.Autogen.cs
namespace ValreRex.Xml.Dialects.File_ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS_Autogen { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char CharAt(long i) => (char)s.CharBuffer[i];
      internal ulong UInt64At(long i) => *(ulong*)(s.CharBuffer + i);
      internal uint UInt32At(long i) => *(uint*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS.cs
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* m_X => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string scanStringT3() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool NextChar(char c) => s.SkipAttributesUntilTagEnd();
      internal bool NextChar(char c, long o) => s.IsTagEnd((uint)o);
      internal void ReadUntilPast(char c) => s.ReadEndTagClose();
      internal string Left(char c) => s.ReadOptionalText();
      internal string ReadToIncluding(char c) => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_BASE_TYPE_NESTED_SEQ.cs
namespace ValreRex.Xml.Dialects.File_SW_BASE_TYPE_NESTED_SEQ { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CompareString(char* p, string t, int n) { for (int i = 0; i < n; i++) if (p[i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/HARDWARE_TEST_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_HARDWARE_TEST_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void InNotScan() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanErrorPos => (int)s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/CHECKPOINT-TRANSITIONTARGET-REF.cs: the buffer is read as an array of one-char structs (->m_Char)
namespace ValreRex.Xml.Dialects.File_CHECKPOINT_TRANSITIONTARGET_REF { internal struct XChar { internal char m_Char; } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ulong U64(uint i) => *(ulong*)(s.CharBuffer + i);
      internal uint U32(uint i) => *(uint*)(s.CharBuffer + i);
      internal ushort U16(uint i) => s.CharBuffer[i];
} } }

// 002_ASLL/src/ValreRex.ASLL/AlignEnum.cs
namespace ValreRex.Xml.Dialects.File_AlignEnum { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint m_ibXML { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/ECU_INSTANCE_PROPS.cs
namespace ValreRex.Xml.Dialects.File_ECU_INSTANCE_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/POSITIVE_UNLIMITED_INTEGER.cs
namespace ValreRex.Xml.Dialects.File_POSITIVE_UNLIMITED_INTEGER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool SameEnc(long c, long o) => s.CharBuffer[s.ReadPosition + o] == c;
      internal bool SameEnc(string t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; return true; }
      internal uint GetPoi() => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint i(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal ushort sh(long o) => s.CharBuffer[s.ReadPosition + o];
      internal void AdvancePos() => s.ReadPosition++;
} } }

// 002_ASLL/src/ValreRex.ASLL/DELEGATION_SW_CONNECTORMAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_DELEGATION_SW_CONNECTORMAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ClrSet() => s.LastAttributeName = null;
} } }

// 002_ASLL/src/ValreRex.ASLL/INTERNAL_CONSTRSSCALE_CONSTRS.cs
namespace ValreRex.Xml.Dialects.File_INTERNAL_CONSTRSSCALE_CONSTRS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort UShortAt(long i) => s.CharBuffer[i];
      internal uint UIntAt(long i) => *(uint*)(s.CharBuffer + i);
      internal ulong ULongAt(long i) => *(ulong*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/DoIpRoutingActivationConfirmationNeeds.cs
namespace ValreRex.Xml.Dialects.File_DoIpRoutingActivationConfirmationNeeds { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_REQUEST_TYPE_MAPMODE_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_MODE_REQUEST_TYPE_MAPMODE_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal Int64At Int64_Value => new Int64At(s.CharBuffer);
      internal Int32At Int32_Value => new Int32At(s.CharBuffer);
} } }
// ...: Int64_Value[i] / Int32_Value[i] read 4 / 2 chars at char index i
namespace ValreRex.Xml.Dialects.File_MODE_REQUEST_TYPE_MAPMODE_GROUP_REF {
internal readonly unsafe struct Int64At { readonly ushort* p; internal Int64At(ushort* p) { this.p = p; } internal long this[long i] => *(long*)(p + i); }
internal readonly unsafe struct Int32At { readonly ushort* p; internal Int32At(ushort* p) { this.p = p; } internal int this[long i] => *(int*)(p + i); }
}

// 002_ASLL/src/ValreRex.ASLL/FM-FEATUREDECOMPOSITIONS.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATUREDECOMPOSITIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* XmlScannerBuffer => (char*)s.CharBuffer;
      internal ushort GET(uint i) => s.CharBuffer[i];
      internal void SetPuffer(long n) => s.EnsureChars((int)n);
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowScanException(global::ValreRex.Xml.Helper.Error e, string t) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/OPERATION-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF.cs
namespace ValreRex.Xml.Dialects.File_OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int AttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY-EVENT-DEFINITION-REF-CONDITIONALSECURITY-EVENT-DEFINITION-REF.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_DEFINITION_REF_CONDITIONALSECURITY_EVENT_DEFINITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Scan(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanSimpleTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.cs
namespace ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckNsTag(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ExtensionCode() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/RUNNABLE_ENTITYPARAMETER-ACCESSS.cs
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYPARAMETER_ACCESSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RaiseBadXml() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/fieldshortnamefragments.cs
namespace ValreRex.Xml.Dialects.File_fieldshortnamefragments { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void scanEndTagProblem() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF.cs
namespace ValreRex.Xml.Dialects.File_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanWhitespaceEq(char c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttrib(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGFIELD_NOTIFIER_REF.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGFIELD_NOTIFIER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipXmlString() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ENDTOENDPROTECTIONENDTOENDPROTECTION_I_SIGNAL_I_PDUS.cs
namespace ValreRex.Xml.Dialects.File_ENDTOENDPROTECTIONENDTOENDPROTECTION_I_SIGNAL_I_PDUS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE-SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE_SHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanOverEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF.cs
namespace ValreRex.Xml.Dialects.File_R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string FetchValue() => s.ReadOptionalText();
      internal string FetchValueTail() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IncrementStepSize(long n) => s.EnsureChars((int)n);
      internal void SkipAnyUnknownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToEndTag() => s.ReadEndTagClose();
      internal void ScanToEndTagWithPrecedingWhitespace() => s.ReadEndTagClose();
} } }

// TIMING_EVENT* (Capabilities/.../ASLL_D_Data_Model_for_Timing_Extensions): ("TAG").EqualsAt(buffer, position) compares the text at the position
namespace ValreRex.Xml.Dialects.File_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(string t) {
      internal bool EqualsAt(char* p, uint i) { for (int k = 0; k < t.Length; k++) if (p[i + k] != t[k]) return false; return true; }
} } }

// TIMING_EVENT* (Capabilities/.../ASLL_D_Data_Model_for_Timing_Extensions): ("TAG").EqualsAt(buffer, position) compares the text at the position
namespace ValreRex.Xml.Dialects.File_TIMING_EVENTDISABLED_MODE_IREFS { internal static unsafe partial class DialectSupplement { extension(string t) {
      internal bool EqualsAt(char* p, uint i) { for (int k = 0; k < t.Length; k++) if (p[i + k] != t[k]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_MODULE_CONFIGURATION_VALUESCONTAINERS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_MODULE_CONFIGURATION_VALUESCONTAINERS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool EnsureCharacters(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/RUNTIME-ADDRESS-CONFIGURATION-ENUM.cs
namespace ValreRex.Xml.Dialects.File_RUNTIME_ADDRESS_CONFIGURATION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckAndSkipChar__(char c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleGtFound() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSIGNAL_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSIGNAL_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTo_(char c, bool b) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/UNLIMITED_INTEGER_VALUE_VARIATION_POINT.cs
namespace ValreRex.Xml.Dialects.File_UNLIMITED_INTEGER_VALUE_VARIATION_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ScanTextOrCData() => s.ReadXmlString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanAndResetText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/GATEWAYSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_GATEWAYSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/PDUR_I_PDU_GROUP.cs
namespace ValreRex.Xml.Dialects.File_PDUR_I_PDU_GROUP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_INTERNAL_BEHAVIORSTATIC_MEMORYS.cs
namespace ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORSTATIC_MEMORYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char PeekChar() => (char)s.CharBuffer[s.ReadPosition];
      internal bool IsNameAt(long o, string t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + o + i] != t[i]) return false; return true; }
      internal bool IsMatch(long n, string t) { if (s.CharBuffer[s.ReadPosition] != (ushort)'<' || s.CharBuffer[s.ReadPosition + 1] != (ushort)'/') return false; for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 2 + i] != t[i]) return false; return true; }
      internal void Advance(long n = 1) => s.ReadPosition += (uint)n;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckTagMatch(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/_NV_BLOCK_DATA_MAPPING.cs
namespace ValreRex.Xml.Dialects.File__NV_BLOCK_DATA_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __R() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF.cs: _sXml is indexed by char position and handed to XmlScanException as the error context (the line)
namespace ValreRex.Xml.Dialects.File_TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF { internal readonly unsafe struct XmlTextAt { readonly ushort* p; readonly uint line; internal XmlTextAt(ushort* p, uint line) { this.p = p; this.line = line; }
      internal char this[int i] => (char)p[i];
      public static implicit operator uint(XmlTextAt x) => x.line;
} }

// 002_ASLL/src/ValreRex.ASLL/RTP_TPTCP_UDP_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_RTP_TPTCP_UDP_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ASCCMP(string t, long o) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + o + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/RTP_TPTCP_UDP_CONFIG.cs: s.tA is the tag area (Tag_ depth, Stack) and, handed to XmlScanException, the line
namespace ValreRex.Xml.Dialects.File_RTP_TPTCP_UDP_CONFIG { internal sealed class TagArea { readonly global::Native.XmlStreamScanner s; internal TagArea(global::Native.XmlStreamScanner s) { this.s = s; }
      internal int Tag_ { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Stack => s.TagStack;
      public static implicit operator uint(TagArea a) => a.s.LineNumber;
} }

// 002_ASLL/src/ValreRex.ASLL/DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ2.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ2 { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool cmpXxl(long i, int n, string t) { for (int k = 0; k < n; k++) if (s.CharBuffer[i + k] != t[k]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGNOTIFIER_SIGNAL_TRIGGERING_REF.cs
namespace ValreRex.Xml.Dialects.File_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGNOTIFIER_SIGNAL_TRIGGERING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal UInt32AtChar pU32Base => new UInt32AtChar(s.CharBuffer);
} } }

// 002_ASLL/src/ValreRex.ASLL/SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGNOTIFIER_SIGNAL_TRIGGERING_REF.cs: pU32Base[i] reads two chars at char index i
namespace ValreRex.Xml.Dialects.File_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGNOTIFIER_SIGNAL_TRIGGERING_REF { internal readonly unsafe struct UInt32AtChar { readonly ushort* p; internal UInt32AtChar(ushort* p) { this.p = p; } internal uint this[long i] => *(uint*)(p + i); } }

// 002_ASLL/src/ValreRex.ASLL/DO-IP-TP-CONNECTION.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_TP_CONNECTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsCharCi(char c) => char.ToUpperInvariant((char)s.CharBuffer[s.ReadPosition]) == char.ToUpperInvariant(c);
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT-SERVER-ANNOTATION.cs: PlatformDependent.IsChar / IsStringUnsafe compare the buffer at a char index
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_ANNOTATION { internal static unsafe class PlatformDependent {
      internal static bool IsChar(char* p, long i, char c) => p[i] == c;
      internal static bool IsStringUnsafe(char* p, long i, string t) { for (int k = 0; k < t.Length; k++) if (p[i + k] != t[k]) return false; return true; }
} }

// Per-file helper names the files use and no file declares (in the file's own dialect namespace, seen through its using):
// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF { internal static class StringEscapeExtensions { internal const int LONGEST_ESCAPE_LENGTH = 6; } }
// 002_ASLL/src/ValreRex.ASLL/RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS.cs
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS { internal static class SeMetaData { internal const char cCR = '\r', cLF = '\n', cBra = '<', cKet = '>'; } }
// 002_ASLL/src/ValreRex.ASLL/INDEXED-ARRAY-ELEMENT.cs
namespace ValreRex.Xml.Dialects.File_INDEXED_ARRAY_ELEMENT { internal static class ConvertText { internal static string EncodeXml(string s) => System.Security.SecurityElement.Escape(s); } }
// 002_ASLL/src/ValreRex.ASLL/SECURE-ON-BOARD-COMMUNICATION-NEEDSSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SECURE_ON_BOARD_COMMUNICATION_NEEDSSHORT_NAME_FRAGMENTS { internal static class CharConst { internal const char GREATER = '>', LESS = '<'; } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_INSTANCE_REFERENCE_DEFRELATED_TRACE_ITEM_REF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_DEFRELATED_TRACE_ITEM_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FindFirstCstListIndex(string[] l, bool b) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/R-MODE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-PORT-REF.cs
namespace ValreRex.Xml.Dialects.File_R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipExpectedChars() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CP_SOFTWARE_CLUSTER_MAPPING_SETSWC_TO_APPLICATION_PARTITION_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_MAPPING_SETSWC_TO_APPLICATION_PARTITION_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF.cs: m_pBuffer is read as the char buffer (+ offset, [index]) and handed to XmlScanException as the error context (the line)
namespace ValreRex.Xml.Dialects.File_HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF { internal readonly unsafe struct CharsAndLine { readonly ushort* p; readonly uint line; internal CharsAndLine(ushort* p, uint line) { this.p = p; this.line = line; }
      internal char this[long i] => (char)p[i];
      public static char* operator +(CharsAndLine b, long i) => (char*)b.p + i;
      public static implicit operator uint(CharsAndLine b) => b.line;
} }

// Scanner members that the read methods of the left-out files below call under their own names and that the
// other dialect blocks of their namespaces lack: each is mapped onto the role its callers use it in (peeks at
// the read position, the char buffer under a second name, tag-stack push/pop, text/attribute readers, ...).

// does the text t stand at read position + o?
namespace ValreRex.Xml.Dialects { internal static unsafe class BufferText {
      internal static bool Eq(global::Native.XmlStreamScanner s, long o, string t) { ushort* p = s.CharBuffer + s.ReadPosition + o; for (int k = 0; k < t.Length; k++) if (p[k] != t[k]) return false; return true; }
} }

// chars of the buffer read through an index (absolute, or relative to the read position), for files that index the scanner itself
namespace ValreRex.Xml.Dialects { internal readonly unsafe struct BufferChars {
      readonly ushort* p;
      internal BufferChars(ushort* p) { this.p = p; }
      internal char this[long i] => (char)p[i];
} }

// 32- and 64-bit words of the buffer read at a char index (four chars of a tag name per 64-bit compare, two per 32-bit)
namespace ValreRex.Xml.Dialects { internal readonly unsafe struct BufferLongs {
      readonly ushort* p;
      internal BufferLongs(ushort* p) { this.p = p; }
      internal long this[long i] => *(long*)(p + i);
} }
namespace ValreRex.Xml.Dialects { internal readonly unsafe struct BufferUInts {
      readonly ushort* p;
      internal BufferUInts(ushort* p) { this.p = p; }
      internal uint this[long i] => *(uint*)(p + i);
} }
namespace ValreRex.Xml.Dialects { internal readonly unsafe struct BufferULongs {
      readonly ushort* p;
      internal BufferULongs(ushort* p) { this.p = p; }
      internal ulong this[long i] => *(ulong*)(p + i);
} }

// the char buffer for files that also pass its name as the line number to XmlScanException
namespace ValreRex.Xml.Dialects { internal readonly unsafe struct BufferAndLine {
      readonly global::Native.XmlStreamScanner s;
      internal BufferAndLine(global::Native.XmlStreamScanner s) { this.s = s; }
      internal char this[long i] => (char)s.CharBuffer[i];
      public static char* operator +(BufferAndLine b, long i) => (char*)(b.s.CharBuffer + i);
      public static explicit operator byte*(BufferAndLine b) => (byte*)b.s.CharBuffer;
      public static implicit operator uint(BufferAndLine b) => b.s.LineNumber;
} }

// the open-tag stack for files that use one name both for it and for the line number they pass to XmlScanException
namespace ValreRex.Xml.Dialects { internal sealed class TagStackView {
      readonly global::Native.XmlStreamScanner s;
      internal TagStackView(global::Native.XmlStreamScanner s) { this.s = s; }
      internal string this[int i] { get => s.TagStack[i]; set => s.TagStack[i] = value; }
      internal void Push(string t) => s.PushTag(t);
      internal void Pop() => s.PopTag();
      public static implicit operator uint(TagStackView t) => t.s.LineNumber;
} }

// 002_ASLL/src/ValreRex.ASLL/DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal BufferChars At => new BufferChars(s.CharBuffer + s.ReadPosition);
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC-BSW-MAPPINGSYNCHRONIZED-TRIGGERS.cs
namespace ValreRex.Xml.Dialects.File_SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal BufferChars At => new BufferChars(s.CharBuffer + s.ReadPosition);
      internal bool ScanToAndSkip(char c) => s.SkipAttributesUntilTagEnd();
      internal void CloseTag() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/ASYNCHRONOUS_SERVER_CALL_RESULT_POINT.g.cs
namespace ValreRex.Xml.Dialects.File_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT_g { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal BufferChars At => new BufferChars(s.CharBuffer + s.ReadPosition);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal BufferChars At => new BufferChars(s.CharBuffer + s.ReadPosition);
} } }

// 002_ASLL/src/ValreRex.ASLL/SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal BufferChars Buf => new BufferChars(s.CharBuffer);
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS.cs
namespace ValreRex.Xml.Dialects.File_SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal BufferChars Buf => new BufferChars(s.CharBuffer);
      internal void NextCh() => s.ReadPosition++;
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal BufferChars Buf => new BufferChars(s.CharBuffer);
      internal bool VCompare(params char[] t) => BufferText.Eq(s, 0, new string(t));
} } }

// 002_ASLL/src/ValreRex.ASLL/NV_BLOCK_SW_COMPONENT_TYPENV_BLOCK_DESCRIPTORSXML.cs
namespace ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPENV_BLOCK_DESCRIPTORSXML { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal BufferChars Buf => new BufferChars(s.CharBuffer);
      internal void ExceptionInvalidEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TRIGGER_INTERFACE_MAPPINGBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_TRIGGER_INTERFACE_MAPPINGBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal BufferChars Buf => new BufferChars(s.CharBuffer);
      internal bool SubstringEqualsUnsafe(long o, string t) => BufferText.Eq(s, o, t);
} } }

// 002_ASLL/src/ValreRex.ASLL/TRIGGER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TRIGGER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal BufferChars Buf => new BufferChars(s.CharBuffer);
      internal bool SubstringEqualsUnsafe(long o, string t) => BufferText.Eq(s, o, t);
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal BufferChars Buf => new BufferChars(s.CharBuffer);
      internal ulong CmpUInt64(long i, ulong v) => *(ulong*)(s.CharBuffer + i) ^ v;
      internal uint CmpUInt32(long i, uint v) => *(uint*)(s.CharBuffer + i) ^ v;
      internal uint CmpUInt16(long i, uint v) => s.CharBuffer[i] ^ v;
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF.cs
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal BufferChars Buf => new BufferChars(s.CharBuffer);
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS.FromXml.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS_FromXml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_AR_TP_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint n { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_TIMINGTIMING_REQUIREMENTS.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_TIMINGTIMING_REQUIREMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal long GetInt(long i) => *(long*)(s.CharBuffer + i);
      internal void SkipChar() => s.ReadPosition++;
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_SERVICE_INSTANCE_METHOD.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_METHOD { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal long Get64BitWordMEX(long i) => *(long*)(s.CharBuffer + i);
      internal uint Get32BitWordMEX(long i) => *(uint*)(s.CharBuffer + i);
      internal ushort Get16BitWordMEX(long i) => s.CharBuffer[i];
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_SWITCH_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_MODE_SWITCH_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Pointer { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal ushort* XmlInput => s.CharBuffer;
      internal void Allocate(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PassBlanks() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_ENDPOINT_DELETE.cs
namespace ValreRex.Xml.Dialects.File_REST_ENDPOINT_DELETE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort Cp16 => s.CharBuffer[s.ReadPosition];
      internal uint Cp32 => *(uint*)(s.CharBuffer + s.ReadPosition);
      internal long Cp64 => *(long*)(s.CharBuffer + s.ReadPosition);
      internal void DEBUG_Close() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_STRING_PARAM_DEF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_STRING_PARAM_DEF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/NM_INSTANTIATION.cs
namespace ValreRex.Xml.Dialects.File_NM_INSTANTIATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal long GetInt64(long i) => *(long*)(s.CharBuffer + i);
      internal uint GetUInt32(long i) => *(uint*)(s.CharBuffer + i);
      internal ushort GetUInt16(long i) => s.CharBuffer[i];
} } }

// 002_ASLL/src/ValreRex.ASLL/NV_BLOCK_DESCRIPTOR.cs
namespace ValreRex.Xml.Dialects.File_NV_BLOCK_DESCRIPTOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool NextEqStartElement(string t) => BufferText.Eq(s, 0, "<" + t);
      internal bool NextEqEndElement(string t) => BufferText.Eq(s, 0, "</" + t);
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsAs(string a) { if (!BufferText.Eq(s, 0, a + "=")) return false; s.ReadPosition += (uint)a.Length + 1; return true; }
      internal bool IsClose() => s.CharBuffer[s.ReadPosition] == '>';
      internal bool IsClose(string t) => BufferText.Eq(s, 0, "</" + t);
      internal bool IsEmptyElement() => BufferText.Eq(s, 0, "/>");
      internal bool IsOpen() => s.CharBuffer[s.ReadPosition] == '<';
      internal void RevertAfterMarkAndParseError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nOffset { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pStart => (char*)s.CharBuffer;
      internal string m_sHelper { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal string ScanCString() => s.LastAttributeName != null ? s.ReadAttributeString() : s.ReadOptionalText();
      internal void ScanWhiteSpace() => s.SkipWhitespaceAndComments();
      internal string ScanEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE-DATA-PROTOTYPEINIT-VALUE.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_DATA_PROTOTYPEINIT_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal MatchElements m_MatchElements => new MatchElements(s);
      internal uint XFile() => s.LineNumber;
} }
  // the open-element stack under this file's names: depth and tag names
  internal sealed class MatchElements { readonly global::Native.XmlStreamScanner s; internal MatchElements(global::Native.XmlStreamScanner s) { this.s = s; } internal int m_iMatchElement { get => s.TagDepth; set => s.TagDepth = value; } internal string[] m_Element => s.TagStack; }
}

// 002_ASLL/src/ValreRex.ASLL/RESOURCE_GROUP.cs
namespace ValreRex.Xml.Dialects.File_RESOURCE_GROUP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal long GetLong(long i) => *(long*)(s.CharBuffer + i);
      internal void SkipSpacesToGt() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/IP_SEC_RULEREMOTE_CERTIFICATE_REFS.cs
namespace ValreRex.Xml.Dialects.File_IP_SEC_RULEREMOTE_CERTIFICATE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort c0 => s.CharBuffer[s.ReadPosition + 0];
      internal ushort c4 => s.CharBuffer[s.ReadPosition + 1];
      internal ushort c8 => s.CharBuffer[s.ReadPosition + 2];
      internal ushort c12 => s.CharBuffer[s.ReadPosition + 3];
      internal ushort c16 => s.CharBuffer[s.ReadPosition + 4];
      internal ushort c20 => s.CharBuffer[s.ReadPosition + 5];
      internal ushort c24 => s.CharBuffer[s.ReadPosition + 6];
      internal ushort c28 => s.CharBuffer[s.ReadPosition + 7];
      internal ushort c32 => s.CharBuffer[s.ReadPosition + 8];
      internal ushort c36 => s.CharBuffer[s.ReadPosition + 9];
      internal ushort c40 => s.CharBuffer[s.ReadPosition + 10];
      internal ushort c44 => s.CharBuffer[s.ReadPosition + 11];
      internal ushort c48 => s.CharBuffer[s.ReadPosition + 12];
      internal ushort c52 => s.CharBuffer[s.ReadPosition + 13];
      internal ushort c56 => s.CharBuffer[s.ReadPosition + 14];
      internal ushort c60 => s.CharBuffer[s.ReadPosition + 15];
      internal ushort c64 => s.CharBuffer[s.ReadPosition + 16];
      internal ushort c68 => s.CharBuffer[s.ReadPosition + 17];
      internal ushort c72 => s.CharBuffer[s.ReadPosition + 18];
      internal ushort c76 => s.CharBuffer[s.ReadPosition + 19];
      internal ushort c80 => s.CharBuffer[s.ReadPosition + 20];
      internal ushort c84 => s.CharBuffer[s.ReadPosition + 21];
      internal ushort c88 => s.CharBuffer[s.ReadPosition + 22];
      internal ushort c92 => s.CharBuffer[s.ReadPosition + 23];
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET-ADDRESS.cs
namespace ValreRex.Xml.Dialects.File_SOCKET_ADDRESS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char GetUChar(long i) => (char)s.CharBuffer[i];
      internal uint GetUInt(long i) => *(uint*)(s.CharBuffer + i);
      internal ulong GetULong(long i) => *(ulong*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DO-IP-GROUP-IDENTIFICATION-INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/END_2_END_METHOD_PROTECTION_PROPS.cs
namespace ValreRex.Xml.Dialects.File_END_2_END_METHOD_PROTECTION_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AddLevel(string t) => s.PushTag(t);
      internal void RemoveLevel() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_TP_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_TP_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanBadXmlEmptyTag() => s.ReadEndTagClose();
      internal global::ValreRex.Xml.Helper.XmlScanException ScanExc(global::ValreRex.Xml.Helper.Error e, string t) => new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
      internal void RecordPath(string t) => s.PushTag(t);
      internal void RetrievePath() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IwStr(string t, long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_UPLOAD.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOAD { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nLevelXml { get => (uint)s.TagDepth; set => s.TagDepth = (int)value; }
      internal string[] m_mapLevelToStrtag => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_TRANSFORMATION_I_SIGNAL_PROPSSOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPSSOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char CTag => (char)s.CharBuffer[s.ReadPosition];
      internal char CTag1 => (char)s.CharBuffer[s.ReadPosition + 1];
      internal long Q2 => *(long*)(s.CharBuffer + s.ReadPosition + 1);
      internal long Q4 => *(long*)(s.CharBuffer + s.ReadPosition + 2);
      internal long Q10 => *(long*)(s.CharBuffer + s.ReadPosition + 5);
      internal long Q12 => *(long*)(s.CharBuffer + s.ReadPosition + 6);
      internal long Q18 => *(long*)(s.CharBuffer + s.ReadPosition + 9);
      internal long Q20 => *(long*)(s.CharBuffer + s.ReadPosition + 10);
      internal long Q26 => *(long*)(s.CharBuffer + s.ReadPosition + 13);
      internal long Q28 => *(long*)(s.CharBuffer + s.ReadPosition + 14);
      internal long Q34 => *(long*)(s.CharBuffer + s.ReadPosition + 17);
      internal long Q36 => *(long*)(s.CharBuffer + s.ReadPosition + 18);
      internal long Q42 => *(long*)(s.CharBuffer + s.ReadPosition + 21);
      internal long Q44 => *(long*)(s.CharBuffer + s.ReadPosition + 22);
      internal long Q50 => *(long*)(s.CharBuffer + s.ReadPosition + 25);
      internal long Q52 => *(long*)(s.CharBuffer + s.ReadPosition + 26);
      internal long Q58 => *(long*)(s.CharBuffer + s.ReadPosition + 29);
      internal long Q60 => *(long*)(s.CharBuffer + s.ReadPosition + 30);
      internal long Q66 => *(long*)(s.CharBuffer + s.ReadPosition + 33);
      internal long Q68 => *(long*)(s.CharBuffer + s.ReadPosition + 34);
      internal long Q74 => *(long*)(s.CharBuffer + s.ReadPosition + 37);
      internal long Q76 => *(long*)(s.CharBuffer + s.ReadPosition + 38);
      internal long Q82 => *(long*)(s.CharBuffer + s.ReadPosition + 41);
      internal long Q84 => *(long*)(s.CharBuffer + s.ReadPosition + 42);
      internal long Q90 => *(long*)(s.CharBuffer + s.ReadPosition + 45);
      internal long Q92 => *(long*)(s.CharBuffer + s.ReadPosition + 46);
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF.cs
namespace ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetText() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_ENDPOINT_PUT.cs
namespace ValreRex.Xml.Dialects.File_REST_ENDPOINT_PUT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PUSH_TAG(string t) => s.PushTag(t);
      internal void POP_TAG() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_INDICATOR.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SaveStackPos() => s.SkipWhitespaceAndComments();
      internal void EnQueue(string t) => s.PushTag(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_DETAILSCOUPLING_PORT_STRUCTURAL_ELEMENTS.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_DETAILSCOUPLING_PORT_STRUCTURAL_ELEMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner sc) {
      internal BufferUInts ui32 => new BufferUInts(sc.CharBuffer);
      internal BufferChars s => new BufferChars(sc.CharBuffer);
      internal void EndTag(string t) => sc.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_NM_CLUSTERNM_NODES.cs
namespace ValreRex.Xml.Dialects.File_CAN_NM_CLUSTERNM_NODES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char c0 => (char)s.CharBuffer[s.ReadPosition];
      internal char c1 => (char)s.CharBuffer[s.ReadPosition + 1];
} } }

// 002_ASLL/src/ValreRex.ASLL/ROLE_BASED_RESOURCE_DEPENDENCY.cs
namespace ValreRex.Xml.Dialects.File_ROLE_BASED_RESOURCE_DEPENDENCY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GuaranteeSpace(long n) => s.EnsureChars((int)n);
      internal bool IsNextCharEqualTo(char a) => s.CharBuffer[s.ReadPosition] == a;
      internal bool IsNextCharEqualTo(char a, char b) => s.CharBuffer[s.ReadPosition] == a && s.CharBuffer[s.ReadPosition + 1] == b;
      internal bool IsNextCharEqualTo(char a, char b, char c) => s.CharBuffer[s.ReadPosition] == a || (s.CharBuffer[s.ReadPosition] == b && s.CharBuffer[s.ReadPosition + 1] == c);
} } }

// 002_ASLL/src/ValreRex.ASLL/PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort* m_pCur => s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal long Read(long i) => *(long*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/ARGUMENT_DATA_PROTOTYPE.cs
namespace ValreRex.Xml.Dialects.File_ARGUMENT_DATA_PROTOTYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Ensure(ulong o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_MONITOR_INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MONITOR_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF.cs
namespace ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal BufferUInts InputUInt => new BufferUInts(s.CharBuffer);
      internal BufferULongs InputLong => new BufferULongs(s.CharBuffer);
      internal void Scan<T>() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERIALIZATION_TECHNOLOGY.cs
namespace ValreRex.Xml.Dialects.File_SERIALIZATION_TECHNOLOGY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanError(global::ValreRex.Xml.Helper.Error e, string t) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
} } }

// 002_ASLL/src/ValreRex.ASLL/NONQUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS.cs
namespace ValreRex.Xml.Dialects.File_NONQUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool TagIsStartTagEnd() => s.CharBuffer[s.ReadPosition] == '>';
      internal bool TagIsEndTag() => s.CharBuffer[s.ReadPosition] == '>';
      internal bool TagIsName(string t) => BufferText.Eq(s, 0, "<" + t);
      internal bool TagIsTagNMTOKEN(string t) => BufferText.Eq(s, 0, "</" + t);
      internal void ScanToEndTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FIELD_SENDER_COM_SPECINIT_VALUE.cs
namespace ValreRex.Xml.Dialects.File_FIELD_SENDER_COM_SPECINIT_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/AlignmentType.cs
namespace ValreRex.Xml.Dialects.File_AlignmentType { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint m_ibXML { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_TRIGGER_DIRECT_IMPLEMENTATIONMASTERED_TRIGGER_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_TRIGGER_DIRECT_IMPLEMENTATIONMASTERED_TRIGGER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error(global::ValreRex.Xml.Helper.Error e, string t) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
      internal void SkipUnkownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.cs
namespace ValreRex.Xml.Dialects.File_PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Expect(long n) => s.EnsureChars((int)n);
      internal bool Scan(params char[] t) => BufferText.Eq(s, 0, new string(t));
      internal void SkipCh() => s.ReadPosition++;
} } }

// 002_ASLL/src/ValreRex.ASLL/INVERT_CONDITIONCONDITION.cs
namespace ValreRex.Xml.Dialects.File_INVERT_CONDITIONCONDITION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Gt() { if (s.CharBuffer[s.ReadPosition] != '>') return false; s.ReadPosition++; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_ID_DEFINITION_SET.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_ID_DEFINITION_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void BadXmlClosingTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FM_FEATURE_RESTRICTION.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_RESTRICTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TCP_OPTION_FILTER_LIST.cs
namespace ValreRex.Xml.Dialects.File_TCP_OPTION_FILTER_LIST { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CONDITION_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONDITION_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowInvalid(string faultyTagName) => s.ThrowEndTagMismatch(faultyTagName);
} } }

// 002_ASLL/src/ValreRex.ASLL/FM-FEATURERELATIONS.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURERELATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SetPuffer(long n) => s.EnsureChars((int)n);
      internal ushort* XmlScannerBuffer => s.CharBuffer;
      internal ushort GET(long i) => s.CharBuffer[i];
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_MODE_DECLARATIONMODE_DECLARATION_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_MODE_DECLARATIONMODE_DECLARATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string scanStringT3() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SEC_OC_DEPLOYMENT.cs
namespace ValreRex.Xml.Dialects.File_SEC_OC_DEPLOYMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool C(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char charAt(long i) => (char)s.CharBuffer[i];
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_ROLE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_ROLE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint GetU32() => *(uint*)(s.CharBuffer + s.ReadPosition);
      internal void Accommodate(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsMatchTagOfDword(long o, string t) => BufferText.Eq(s, o, t);
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ipeGetNextStartOrEndTag() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowException_UnclosedElement(string t) => s.ThrowEndTagMismatch(t);
      internal void ThrowException_UnclosedStartTag() => s.ReadEndTagClose();
      internal string ScanElementContent(string t) => s.ReadOptionalText();
      internal string ScanAttributeValue(bool text) => s.ReadString();
      internal bool SubstringEqualsUnsafe(long o, string t) => BufferText.Eq(s, o, t);
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES.cs
namespace ValreRex.Xml.Dialects.File_ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureBytesLeft(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/ARGUMENT_DATA_PROTOTYPETYPE_BLUEPRINTS.cs
namespace ValreRex.Xml.Dialects.File_ARGUMENT_DATA_PROTOTYPETYPE_BLUEPRINTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* Xml => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal SearchState stSearch => new SearchState(s);
} }
  // the name of the attribute being scanned, under this file's names
  internal sealed class SearchState { readonly global::Native.XmlStreamScanner s; internal SearchState(global::Native.XmlStreamScanner s) { this.s = s; } internal string sTypeFound { get => s.LastAttributeName; set => s.LastAttributeName = value; } }
}

// 002_ASLL/src/ValreRex.ASLL/ACL_OPERATIONBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_ACL_OPERATIONBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ALIAS_NAME_ASSIGNMENTFLAT_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_ALIAS_NAME_ASSIGNMENTFLAT_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ParseError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/Sequence-Counter-Mapping.cs
namespace ValreRex.Xml.Dialects.File_Sequence_Counter_Mapping { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Recover() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Escape() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS.cs
namespace ValreRex.Xml.Dialects.File_CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_REFERENCE_VALUEVALUE_REF.Generated.cs
namespace ValreRex.Xml.Dialects.File_ECUC_REFERENCE_VALUEVALUE_REF_Generated { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowEndTag() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_AXIS_TYPE.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SyntaxScanError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_EXECUTABLE_ENTITY_EVENTMC_DATA_ASSIGNMENTS.cs
namespace ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITY_EVENTMC_DATA_ASSIGNMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_DATA_RECEIVED_EVENTDATA_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_DATA_RECEIVED_EVENTDATA_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTER_DESIGNREQUIRED_FIBEX_ELEMENT_REFS.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNREQUIRED_FIBEX_ELEMENT_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndDependent() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE-SW-COMPONENT-TYPEPORTS.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_SW_COMPONENT_TYPEPORTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_AXIS_GENERICSW_AXIS_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_GENERICSW_AXIS_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal ushort GetUInt16(long i) => s.CharBuffer[i];
      internal uint GetUInt32(long i) => *(uint*)(s.CharBuffer + i);
      internal ulong GetUInt64(long i) => *(ulong*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFS.cs
namespace ValreRex.Xml.Dialects.File_IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_TP_PGSDU_REFSSDU_REF.cs
namespace ValreRex.Xml.Dialects.File_J_1939_TP_PGSDU_REFSSDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AssureFree(long n) => s.EnsureChars((int)n);
      internal char ScanPeekChar() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN-COMMUNICATION-CONNECTOR.cs
namespace ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONNECTOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool __nc8d19c0233e2ff22d8e08c18(uint o) => s.IsTagEnd(o);
      internal void __ne0e72642323c3b9944a1ee93(string t) => s.ThrowEndTagMismatch(t);
      internal void __nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_SW_COMPONENT_TYPEPORTS.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPEPORTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportMissingTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportMissingTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportMissingTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_IN_BSW_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_MODE_IN_BSW_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeGuard() => s.SkipWhitespaceAndComments();
      internal void AssertNotEof() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Next4BytesToUint() => *(uint*)(s.CharBuffer + s.ReadPosition);
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-SECURITY-ACCESS-CLASSShortnameFragments.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_ACCESS_CLASSShortnameFragments { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CapacityCheck() => s.SkipWhitespaceAndComments();
      internal void RecoverTo(char c) => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-SECURITY-ACCESS-CLASSAccessPermissionRef.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_ACCESS_CLASSAccessPermissionRef { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CapacityCheck() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SyntaxError(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Move2XmlValue() { s.SkipWhitespaceAndComments(); return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING.SHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING_SHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void scan_white_spaces() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION.VALUE.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF_nn.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF_nn { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __m_ScanBlanks() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/REST-ENDPOINT-GETARGUMENTS.cs
namespace ValreRex.Xml.Dialects.File_REST_ENDPOINT_GETARGUMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanToBeforeChar(char c) => s.SkipAttributesUntilTagEnd();
      internal void ScanToAfterChar(char c) => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-STORAGE-CONDITION-GROUP.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_GROUP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool _ScanRequiredIdentity(long o) => s.IsTagEnd((uint)o);
      internal void _ScanUnknownNode(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/RECORD-VALUE-SPECIFICATION-FIELDSType.cs
namespace ValreRex.Xml.Dialects.File_RECORD_VALUE_SPECIFICATION_FIELDSType { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AllocLength(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_REQUIRE_COM_SPECINIT_VALUE.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_REQUIRE_COM_SPECINIT_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool is_delim(long o) => s.IsTagEnd((uint)o);
      internal void scan_tag_name_mismatch(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void LevelInc() => s.TagDepth++;
      internal void SupplyLevel(string t) => s.TagStack[s.TagDepth] = t;
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_DUMP_ENTRY.cs
namespace ValreRex.Xml.Dialects.File_DATA_DUMP_ENTRY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool HAS(char c) => s.CharBuffer[s.ReadPosition] == c;
} } }

// 002_ASLL/src/ValreRex.ASLL/NONQUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_NONQUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool TagIsStartTagEnd() => s.CharBuffer[s.ReadPosition] == '>';
      internal bool TagIsEmptyTagEnd() => BufferText.Eq(s, 0, "/>");
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_KEY_VALUE_PAIRSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_PAIRSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort* _pCurrent => s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING_EVENT.cs
namespace ValreRex.Xml.Dialects.File_TIMING_EVENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ENDPOINT.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_ENDPOINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void JustScanEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void __PopTag() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD_ACTION.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ACTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanIgnoreElement(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ValreRex.ASLL/RX-ACCEPT-CONTAINED-I-PDU-ENUM.cs
namespace ValreRex.Xml.Dialects.File_RX_ACCEPT_CONTAINED_I_PDU_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckAndSkipChar__(char c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECU_TIMINGTIMING_GUARANTEES.cs
namespace ValreRex.Xml.Dialects.File_ECU_TIMINGTIMING_GUARANTEES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowMissingTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/IDSM_RATE_LIMITATIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_IDSM_RATE_LIMITATIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipPastGT() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN-SPORADIC-FRAME.cs
namespace ValreRex.Xml.Dialects.File_LIN_SPORADIC_FRAME { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool MayContinue(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-MEMORY-DESTINATION-PRIMARYSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportCloseTagScanError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipXmlString() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_AXIS_CONTUNIT_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_CONTUNIT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPastAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanTextStart() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint __iEnd => s.FilledLength;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CONTRIBUTION_SETELEMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTRIBUTION_SETELEMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowNotEnoughChars(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool MoveAfterEqualDetectTag() { if (s.CharBuffer[s.ReadPosition] != '>') return false; s.ReadPosition++; return true; }
      internal bool CompareOrSkip(string t, int n) { if (!BufferText.Eq(s, 0, t.Substring(0, n)) || !s.IsTagEnd((uint)n)) return false; s.ReadPosition += (uint)n; return true; }
      internal void MoveAfterCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_STOP_ROUTINERESPONSES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_STOP_ROUTINERESPONSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Read(char c) => s.SkipAttributesUntilTagEnd();
      internal void ReadUntilChar(char c) => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iStringLen => s.FilledLength;
      internal void ScanEndTag_G1_U2() => s.ReadEndTagClose();
      internal void NextXmlLevel(int d, string t) { s.TagDepth += d; if (d > 0) s.TagStack[s.TagDepth] = t; }
      internal void SkipSeparators() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_UPLOAD_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_UPLOAD_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char currentUChar => (char)s.CharBuffer[s.ReadPosition];
      internal bool StartsWithStartTagXml(string t) => BufferText.Eq(s, 0, "<" + t);
      internal bool StartsWithEndTag(string t) => BufferText.Eq(s, 0, "</" + t);
      internal void ThrowExpectEndOfStartTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char CharAt(long i) => (char)s.CharBuffer[i];
      internal long BigWordAt(long i) => *(long*)(s.CharBuffer + i);
      internal int DWordAt(long i) => *(int*)(s.CharBuffer + i);
      internal short WordAt(long i) => *(short*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
} }
  // the char buffer read as 16-, 32- and 64-bit words at a char index
  internal readonly unsafe struct BufferWords { readonly ushort* p; internal BufferWords(ushort* p) { this.p = p; } internal BufferChars AsUInt16 => new BufferChars(p); internal BufferUInts AsUInt32 => new BufferUInts(p); internal BufferULongs AsUInt64 => new BufferULongs(p); }
}

// 002_ASLL/src/ValreRex.ASLL/RESOURCE_CONSUMPTIONACCESS_COUNT_SETS.cs
namespace ValreRex.Xml.Dialects.File_RESOURCE_CONSUMPTIONACCESS_COUNT_SETS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckChar(char c) => s.CharBuffer[s.ReadPosition] == c;
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_EVENT_GRANT_DESIGN.cs
namespace ValreRex.Xml.Dialects.File_COM_EVENT_GRANT_DESIGN { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFSKEY_EXCHANGE_REF.cs
namespace ValreRex.Xml.Dialects.File_TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFSKEY_EXCHANGE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsEqual(long i, string t) => BufferText.Eq(s, i - s.ReadPosition, t);
      internal bool IsCharAt(long i, char c) => s.CharBuffer[i] == c;
      internal int ScanAttributeString(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsEqual(long i, string t) => BufferText.Eq(s, i - s.ReadPosition, t);
      internal bool IsCharAt(long i, char c) => s.CharBuffer[i] == c;
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_TRUST_MASTER_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_TRUST_MASTER_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndElementTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Retire(long n) => s.EnsureChars((int)n);
      internal bool SameEnc(string t) => BufferText.Eq(s, 0, t);
      internal uint GetPoi() => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC-PARAM-CONF-CONTAINER-DEFDESTINATION-URI-REFS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void cCheckXmlTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanChar(char c) => s.SkipAttributesUntilTagEnd();
} } }

// Scanner members that files of 002 call on the scanner and that neither the generated dialect blocks
// (Dialects.g.cs) nor the other adapter files name: each is mapped onto the role its callers use it in
// (tag close, end tag close, text content, enum text, position/buffer aliases, character compares at the
// read position), per file, in the file's own dialect namespace.

// 002_ASLL/src/ValreRex.ASLL/REPORT-BEHAVIOR-ENUM.cs
namespace ValreRex.Xml.Dialects.File_REPORT_BEHAVIOR_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FindKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/REQUEST-METHOD-ENUM.cs
namespace ValreRex.Xml.Dialects.File_REQUEST_METHOD_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FindKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/REQUEST-TYPE-ENUM.cs
namespace ValreRex.Xml.Dialects.File_REQUEST_TYPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FindKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/RESOLUTION-POLICY-ENUM.cs
namespace ValreRex.Xml.Dialects.File_RESOLUTION_POLICY_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FindKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/RESUME-POSITION.cs
namespace ValreRex.Xml.Dialects.File_RESUME_POSITION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FindKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTag2() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_SIGNAL_GROUPSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_SIGNAL_GROUPSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlMissChar(char c) => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndScanTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void scanGTException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PDU_MAPPING_DEFAULT_VALUE.cs
namespace ValreRex.Xml.Dialects.File_PDU_MAPPING_DEFAULT_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY-AR-TP-NODECONNECTOR-REFS.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_NODECONNECTOR_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void skipBetweenTagProlog() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY-AR-TP-NODESHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_NODESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void skipBetweenTagProlog() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_TP_CONNECTIONTP_SDU_REFS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONTP_SDU_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipDoubleTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SimpleTypes_SYNCHRONIZATION-TD_EVENT.cs
namespace ValreRex.Xml.Dialects.File_SimpleTypes_SYNCHRONIZATION_TD_EVENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetOpenTagText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING_CONDITION_FORMULATIMING_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_TIMING_CONDITION_FORMULATIMING_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING_CONDITION_FORMULATIMING_MODE_REF.cs
namespace ValreRex.Xml.Dialects.File_TIMING_CONDITION_FORMULATIMING_MODE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/I_PDU_MAPPINGSOURCE_I_PDU_REF.cs
namespace ValreRex.Xml.Dialects.File_I_PDU_MAPPINGSOURCE_I_PDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanContentToEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/VLAN_MEMBERSHIPVLAN-REF.Class.cs
namespace ValreRex.Xml.Dialects.File_VLAN_MEMBERSHIPVLAN_REF_Class { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanTextToEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetCharacterData() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanCpContentUntilTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetTextBeforeChild() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_VARIABLE_ACCESS_ACCESSED_VARIABLE_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_VARIABLE_ACCESS_ACCESSED_VARIABLE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadUntil2ndStage() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_VARIABLE_ACCESS_CONTEXT_LIMITATION_REFS_CONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_VARIABLE_ACCESS_CONTEXT_LIMITATION_REFS_CONTEXT_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadUntil2ndStage() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY-AR-TP-NODECONNECTOR-REFSCONNECTOR-REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_NODECONNECTOR_REFSCONNECTOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string getCurentElementArray() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN-FRAME-TRIGGERINGFRAME-REF.cs
namespace ValreRex.Xml.Dialects.File_CAN_FRAME_TRIGGERINGFRAME_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string getSurounding() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string Get_string() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string readText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanUpTo(char c) => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS.cs
namespace ValreRex.Xml.Dialects.File_COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char Peek() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ValreRex.ASLL/PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char FastPeek() => (char)s.CharBuffer[s.ReadPosition];
      internal void FastRead() => s.ReadPosition++;
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO-SERVICE-NEEDSSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char PEEK => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ValreRex.ASLL/DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanIsChar(char c) => s.CharBuffer[s.ReadPosition] == c;
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTo1(char c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DCM_I_PDUSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DCM_I_PDUSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool NextNameCharEquals3(char a, char b, int c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Test_2_CHAR(char a, char b) => s.SkipAttributesUntilTagEnd();
      internal uint nMaxScan => s.FilledLength;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE-SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE_SHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PushNestContext(int n, string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/IMPLEMENTATION-DATA-TYPE-ELEMENT_SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_SHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int uiCurLevel { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC-MODULE-DEFRELATED-TRACE-ITEM-REF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_MODULE_DEFRELATED_TRACE_ITEM_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* pszXml => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort* m_pCh => s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS.cs
namespace ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint n { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF.cs
namespace ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint n { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/AGE_CONSTRAINTTRACE_REFS.cs
namespace ValreRex.Xml.Dialects.File_AGE_CONSTRAINTTRACE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Start { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/AGE_CONSTRAINTTRACE_REFSTRACE_REF.cs
namespace ValreRex.Xml.Dialects.File_AGE_CONSTRAINTTRACE_REFSTRACE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Start { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Compare(params char[] c) { for (int i = 0; i < c.Length; i++) { int d = s.CharBuffer[s.ReadPosition + i] - c[i]; if (d != 0) return d; } return 0; }
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Compare(params char[] c) { for (int i = 0; i < c.Length; i++) { int d = s.CharBuffer[s.ReadPosition + i] - c[i]; if (d != 0) return d; } return 0; }
} } }

// 002_ASLL/src/ValreRex.ASLL/END2ENDEVENTPROTECTIONPROPSE2EPROFILECONFIGURATIONREF.cs
namespace ValreRex.Xml.Dialects.File_END2ENDEVENTPROTECTIONPROPSE2EPROFILECONFIGURATIONREF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CharAreEqualAtOffset(long o, params char[] c) { for (int i = 0; i < c.Length; i++) if (s.CharBuffer[o + i] != c[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/END2ENDEVENTPROTECTIONPROPSEVENTREF.cs
namespace ValreRex.Xml.Dialects.File_END2ENDEVENTPROTECTIONPROPSEVENTREF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CharAreEqualAtOffset(long o, params char[] c) { for (int i = 0; i < c.Length; i++) if (s.CharBuffer[o + i] != c[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF.cs
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Match4(long o, string t) { for (int i = 0; i < 4; i++) if (s.CharBuffer[o + i] != t[i]) return false; return true; }
      internal bool Match8(long o, string t) { for (int i = 0; i < 8; i++) if (s.CharBuffer[o + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char CharAt(long i) => (char)s.CharBuffer[i];
      internal short WordAt(long i) => *(short*)(s.CharBuffer + i);
      internal int DWordAt(long i) => *(int*)(s.CharBuffer + i);
      internal long BigWordAt(long i) => *(long*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* pn => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-CLEAR-CONDITION-NEEDSSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTillEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ContentText_xsdString() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndSimpleTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/LOGICAL-SUPERVISIONTRANSITION-REFS.cs
namespace ValreRex.Xml.Dialects.File_LOGICAL_SUPERVISIONTRANSITION_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int nStack { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IncrementCapacity(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS.cs
namespace ValreRex.Xml.Dialects.File_COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char Peek() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_METHOD_GRANT.cs
namespace ValreRex.Xml.Dialects.File_COM_METHOD_GRANT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DO-IP-ACTIVATION-LINE-NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_ACTIVATION_LINE_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Throw_ScanXmlWhitespaceCloseTag_Exception() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_TEXTUAL_PARAM_VALUE.cs
namespace ValreRex.Xml.Dialects.File_ECUC_TEXTUAL_PARAM_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void TrimAtSignificant() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string[] sUCTag => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Throw_MissingMandatoryAttributes(string sTag) => throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MissingAttributeInClass, sTag, s.LineNumber);
} } }

// 002_ASLL/src/ValreRex.ASLL/P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string TheRest() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/Data_Dump_Entryassigned_lin_slave_config_ref.cs
namespace ValreRex.Xml.Dialects.File_Data_Dump_Entryassigned_lin_slave_config_ref { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint pszCur { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/Data_Dump_Entrybyte_values.cs
namespace ValreRex.Xml.Dialects.File_Data_Dump_Entrybyte_values { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint pszCur { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF.cs
namespace ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* xContent => (char*)s.CharBuffer;
} } }

// Names that single files use under their own dialect namespaces.
namespace ValreRex.Xml.Dialects.File_ECUC_DEFINITION_COLLECTIONMODULE_REFSMODULE_REF
{
    /// <summary>The XML-string check that ECUC_DEFINITION_COLLECTIONMODULE_REFSMODULE_REF.cs asserts under the name XmlHelper.</summary>
    internal static class XmlHelper
    {
        internal static bool IsValidXmlString(string value)
        {
            if (value == null) return false;
            try { global::System.Xml.XmlConvert.VerifyXmlChars(value); return true; }
            catch (global::System.Xml.XmlException) { return false; }
        }
    }
}

namespace ValreRex.Xml.Dialects.File_ECUC_FOREIGN_REFERENCE_DEFVALUE_CONFIG_CLASSES
{
    /// <summary>The tag-name check that ECUC_FOREIGN_REFERENCE_DEFVALUE_CONFIG_CLASSES.cs asserts under the name XmlHelper.</summary>
    internal static class XmlHelper
    {
        internal static bool ValidXmlTag(string tag)
        {
            if (string.IsNullOrEmpty(tag)) return false;
            try { global::System.Xml.XmlConvert.VerifyName(tag); return true; }
            catch (global::System.Xml.XmlException) { return false; }
        }
    }
}

namespace ValreRex.Xml.Dialects.File_ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF
{
    /// <summary>XML names of LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM (index = enum value), for the alias c of
    /// ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF.cs.</summary>
    internal static class LinSlaveConfigIdentNames
    {
        internal static readonly string[] cs_aStringValues = { "LIN-SLAVE-CONFIG-IDENT" };
    }
}

namespace ValreRex.Xml.Dialects.File_ACL_ROLE
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>ACL_ROLE.cs: skips an attribute the class does not know (name up to '=', then its value).</summary>
            internal void EndAttribute() => s.ExpectEqualSign();
        }
    }
}

namespace ValreRex.Xml.Dialects.File_COMPOSITE_INTERFACECOMMANDS
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>COMPOSITE-INTERFACECOMMANDS.cs: the '>' of an end tag after optional white space.</summary>
            internal void SkipElementTail() => s.ReadEndTagClose();
        }
    }
}

namespace ValreRex.Xml.Dialects.File_ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS
{
    /// <summary>ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS.cs: the element count of an optional list (0 when absent).</summary>
    internal static class ListCounts
    {
        internal static int SafeCountForLoop<T>(this global::System.Collections.Generic.List<T> list) => list == null ? 0 : list.Count;
    }
}

namespace ValreRex.Xml.Dialects.File_BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_REF
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_REF.cs: an enum attribute value (after "NAME="), as its label index.</summary>
            internal int Scan(string[] labels) => s.ReadAttributeEnumIndex(labels);
        }
    }
}

namespace ValreRex.Xml.Dialects.File_DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONS
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONS.cs: the '>' of an end tag after optional white space.</summary>
            internal void ReadOpeningTagUp() => s.ReadEndTagClose();
        }
    }
}

namespace ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_IP
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>BUS_MIRROR_CHANNEL_MAPPING_IP.cs: skips an attribute the class does not know (name up to '=', then its value).</summary>
            internal void Skip() => s.ExpectEqualSign();
        }
    }
}

namespace ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.cs: whether the tag name ends at offset o (white space, '>' or "/>").</summary>
            internal bool CheckNsTag(long o) => s.IsTagEnd((uint)o);
        }
    }
}

namespace ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUP_PROTOTYPETYPE_TREF
{
    /// <summary>MODE_DECLARATION_GROUP_PROTOTYPETYPE_TREF.cs: XML names of MODE_DECLARATION_GROUP__SUBTYPES_ENUM (index = enum value).</summary>
    internal static class XmlHelper
    {
        internal static readonly string[] MODE_DECLARATION_GROUP__SUBTYPES_ENUM = { "MODE-DECLARATION-GROUP" };
    }
}

namespace ValreRex.Xml.Dialects.File_PORT_INTERFACE_TO_DATA_TYPE_MAPPINGPORT_INTERFACE_REF
{
    /// <summary>PORT_INTERFACE_TO_DATA_TYPE_MAPPINGPORT_INTERFACE_REF.cs: XML names of PORT_INTERFACE__SUBTYPES_ENUM (index = enum value).</summary>
    internal static class LabelTables
    {
        internal static readonly string[] Enum_DEST = { "ABSTRACT-RAW-DATA-STREAM-INTERFACE", "ABSTRACT-SYNCHRONIZED-TIME-BASE-INTERFACE", "CLIENT-SERVER-INTERFACE", "COMPOSITE-INTERFACE", "CRYPTO-CERTIFICATE-INTERFACE", "CRYPTO-INTERFACE", "CRYPTO-KEY-SLOT-INTERFACE", "CRYPTO-PROVIDER-INTERFACE", "CRYPTO-TRUST-MASTER-INTERFACE", "DATA-INTERFACE", "DIAGNOSTIC-ABSTRACT-DATA-IDENTIFIER-INTERFACE", "DIAGNOSTIC-ABSTRACT-ROUTINE-INTERFACE", "DIAGNOSTIC-CONDITION-INTERFACE", "DIAGNOSTIC-DATA-ELEMENT-INTERFACE", "DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE", "DIAGNOSTIC-DATA-IDENTIFIER-INTERFACE", "DIAGNOSTIC-DO-IP-ACTIVATION-LINE-INTERFACE", "DIAGNOSTIC-DO-IP-GROUP-IDENTIFICATION-INTERFACE", "DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE", "DIAGNOSTIC-DO-IP-TRIGGER-VEHICLE-ANNOUNCEMENT-INTERFACE", "DIAGNOSTIC-DOWNLOAD-INTERFACE", "DIAGNOSTIC-DTC-INFORMATION-INTERFACE", "DIAGNOSTIC-ECU-RESET-INTERFACE", "DIAGNOSTIC-EVENT-INTERFACE", "DIAGNOSTIC-GENERIC-UDS-INTERFACE", "DIAGNOSTIC-INDICATOR-INTERFACE", "DIAGNOSTIC-MONITOR-INTERFACE", "DIAGNOSTIC-OPERATION-CYCLE-INTERFACE", "DIAGNOSTIC-PORT-INTERFACE", "DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE", "DIAGNOSTIC-ROUTINE-INTERFACE", "DIAGNOSTIC-SECURITY-LEVEL-INTERFACE", "DIAGNOSTIC-SERVICE-VALIDATION-INTERFACE", "DIAGNOSTIC-UPLOAD-INTERFACE", "MODE-SWITCH-INTERFACE", "NV-DATA-INTERFACE", "PARAMETER-INTERFACE", "PERSISTENCY-FILE-STORAGE-INTERFACE", "PERSISTENCY-INTERFACE", "PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE", "PHM-ABSTRACT-RECOVERY-NOTIFICATION-INTERFACE", "PHM-HEALTH-CHANNEL-INTERFACE", "PHM-HEALTH-CHANNEL-RECOVERY-NOTIFICATION-INTERFACE", "PHM-RECOVERY-ACTION-INTERFACE", "PHM-SUPERVISED-ENTITY-INTERFACE", "PHM-SUPERVISION-RECOVERY-NOTIFICATION-INTERFACE", "PLATFORM-HEALTH-MANAGEMENT-INTERFACE", "PORT-INTERFACE", "RAW-DATA-STREAM-CLIENT-INTERFACE", "RAW-DATA-STREAM-SERVER-INTERFACE", "REST-SERVICE-INTERFACE", "SECURITY-EVENT-REPORT-INTERFACE", "SENDER-RECEIVER-INTERFACE", "SERVICE-INTERFACE", "SYNCHRONIZED-TIME-BASE-CONSUMER-INTERFACE", "SYNCHRONIZED-TIME-BASE-PROVIDER-INTERFACE", "TRIGGER-INTERFACE" };
    }
}

namespace ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUALDATA_CONSTR_REF
{
    /// <summary>SW_AXIS_INDIVIDUALDATA_CONSTR_REF.cs: XML names of DATA_CONSTR__SUBTYPES_ENUM (index = enum value).</summary>
    internal static class LabelTables
    {
        internal static readonly string[] DATA_CONSTR__SUBTYPES_ENUM_Types = { "DATA-CONSTR" };
    }
}

namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF
{
    /// <summary>DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF.cs: XML names of ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM (index = enum value).</summary>
    internal static class LabelTables
    {
        internal static readonly string[] ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM_ASCII = { "ROOT-SW-COMPOSITION-PROTOTYPE" };
    }
}

namespace ValreRex.Xml.Dialects.File_DELEGATION_SW_CONNECTOROUTER_PORT_REF
{
    /// <summary>DELEGATION-SW-CONNECTOROUTER-PORT-REF.cs: XML names of PORT_PROTOTYPE__SUBTYPES_ENUM (index = enum value).</summary>
    internal static class LabelTables
    {
        internal static readonly string[] PORT_PROTOTYPE__SUBTYPES_ENUM__all = { "ABSTRACT-PROVIDED-PORT-PROTOTYPE", "ABSTRACT-REQUIRED-PORT-PROTOTYPE", "P-PORT-PROTOTYPE", "PORT-PROTOTYPE", "PR-PORT-PROTOTYPE", "R-PORT-PROTOTYPE" };
    }
}

namespace ValreRex.Xml.Dialects.File_TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF
{
    /// <summary>TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF.cs: XML names of TIME_BASE_RESOURCE__SUBTYPES_ENUM (index = enum value).</summary>
    internal static class LabelTables
    {
        internal static readonly string[] TIME_BASE_RESOURCE__SUBTYPES_ENUM_List = { "SYNCHRONIZED-TIME-BASE-CONSUMER", "SYNCHRONIZED-TIME-BASE-PROVIDER", "TIME-BASE-RESOURCE" };
    }
}

namespace ValreRex.Xml.Dialects.File_REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF_Type
{
    /// <summary>REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF_Type.cs: XML names of R_PORT_PROTOTYPE__SUBTYPES_ENUM (index = enum value).</summary>
    internal static class LabelTables
    {
        internal static readonly string[] REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF__DEST__Array = { "R-PORT-PROTOTYPE" };
    }
}

// Licence-guard spellings at the public entries of single files (they stand where the generated classes call the guard).
namespace ValreRex.Xml.Dialects.File_P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF
{
    internal static class Precondition
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF
{
    internal static class XmlXsdSchemaTest
    {
        internal static void _checkAllDeserializers() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

namespace ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPEPORTS
{
    internal static class L_SW1
    {
        internal static object Instance { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return global::ValreRex.ASLL.VToolbox.INSTANCE; } }
    }
}

namespace ValreRex.Xml.Dialects.File_NM_CONFIGNM_CLUSTER_COUPLINGS
{
    internal static class NS_DevTools
    {
        internal sealed class methodLog
        {
            internal methodLog() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}

// Dialect members and file-local names of single files.

namespace ValreRex.Xml.Dialects.File_PDU_TRIGGERINGI_PDU_PORT_REFSI_PDU_PORT_REFI_PDU_PORT_REF
{
    // PDU_TRIGGERINGI-PDU-PORT-REFSI-PDU-PORT-REFI-PDU-PORT-REF.cs calls the licence guard as h.oop.Verify()
    internal static class h
    {
        internal static class oop
        {
            internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY-TP-CONNECTION-CONTROLSHORT-NAME-FRAGMENTS.cs: the end tag's name matched but no '>' follows
namespace ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTION_CONTROLSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowMissingEndTag() => s.ThrowEndTagMismatch(s.TagDepth >= 0 ? s.TagStack[s.TagDepth] : null);
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_TP_CHANNEL.cs: an unknown attribute (name="value") is skipped
namespace ValreRex.Xml.Dialects.File_CAN_TP_CHANNEL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AddAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_EVENT_GRANT_DESIGNSHORT_NAME_FRAGMENTS.cs: leading white space of the text (null when none), then the text by ScanEntityRef
namespace ValreRex.Xml.Dialects.File_COM_EVENT_GRANT_DESIGNSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_LOG_CHANNEL_SHORT_NAME_FRAGMENTS.cs: s.cmp1[k] is true when the
// character at buffer position k ends a tag name (the scanner's IsTagEnd test, at an absolute position)
namespace ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_SHORT_NAME_FRAGMENTS
{
    internal readonly unsafe struct TagNameEnd
    {
        private readonly global::Native.XmlStreamScanner _s;
        internal TagNameEnd(global::Native.XmlStreamScanner s) { _s = s; }
        internal bool this[long k] => _s.IsTagEnd((uint)(k - _s.ReadPosition));
    }
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal TagNameEnd cmp1 => new TagNameEnd(s);
    } }
}

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPING.cs: white space before the next attribute
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void InitNextAttribute() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF.cs: leading white space of the value, then ScanElementValueRemainder
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanElementValue() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/POSITIVE_UNLIMITED_INTEGER.cs: make n characters available
namespace ValreRex.Xml.Dialects.File_POSITIVE_UNLIMITED_INTEGER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Retire(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_NM_NODEMACHINE_REF.cs: DEST="..." as an enum index
namespace ValreRex.Xml.Dialects.File_FLEXRAY_NM_NODEMACHINE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Scan(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGPROCESS_REF.cs: make n characters available
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGPROCESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Check(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURED_I_PDUAUTHENTICATION_PROPS_REF.cs reads s.Error only inside
// Contract.Ensures (compiled out): the scanner keeps no error state (it throws), so it is always "no error"
namespace ValreRex.Xml.Dialects.File_SECURED_I_PDUAUTHENTICATION_PROPS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.Error Error => global::ValreRex.Xml.Helper.Error.NoError;
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQMC_DATA_INSTANCE_VAR_REF.cs: the XML names of MC_DATA_INSTANCE__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQMC_DATA_INSTANCE_VAR_REF
{
    internal static class MC_DATA_INSTANCE__SUBTYPES_ENUM_Table
    {
        private static readonly string[] s_names = { "MC-DATA-INSTANCE" };
        internal static string Get(uint i) => s_names[i];
    }
}

// 002_ASLL/src/ValreRex.ASLL/FM-FEATUREDECOMPOSITIONS.cs (inside a Debug.Assert): the name of the method's class
namespace ValreRex.Xml.Dialects.File_FM_FEATUREDECOMPOSITIONS
{
    internal static class ReflectTools
    {
        internal static string GetClassName(global::System.Reflection.MethodBase m) => m?.DeclaringType?.Name;
    }
}

// 002_ASLL/src/ValreRex.ASLL/RUNNABLE-ENTITY-GROUP.cs: the licence guard at its entries
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_GROUP
{
    internal static class Trace
    {
        internal static void EnterMethod() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

// File-local names that single files read through a `using` alias (DEST label tables), each declared in
// the file's own dialect namespace so that no other file sees them.

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_I_PDUPHYSICAL_CHANNEL_REF.cs (alias c: c.e.er, PHYSICAL_CHANNEL__SUBTYPES_ENUM)
namespace ValreRex.Xml.Dialects.File_TD_EVENT_I_PDUPHYSICAL_CHANNEL_REF
{
    internal static class Const
    {
        internal static class e
        {
            internal static readonly string[] er = { "ABSTRACT-CAN-PHYSICAL-CHANNEL", "CAN-PHYSICAL-CHANNEL", "ETHERNET-PHYSICAL-CHANNEL", "FLEXRAY-PHYSICAL-CHANNEL", "LIN-PHYSICAL-CHANNEL", "PHYSICAL-CHANNEL", "TTCAN-PHYSICAL-CHANNEL", "USER-DEFINED-PHYSICAL-CHANNEL" };
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DATA_CHANGE_TRIGGERDATA_IDENTIFIER_REF.cs (alias c: c.e.iq, DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM)
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_CHANGE_TRIGGERDATA_IDENTIFIER_REF
{
    internal static class __n2c5a77d92f138e2d3c717d16
    {
        internal static class e
        {
            internal static readonly string[] iq = { "DIAGNOSTIC-DATA-IDENTIFIER" };
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF.cs (alias c: c.e.le, DIAGNOSTIC_TROUBLE_CODE_PROPS__SUBTYPES_ENUM)
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF
{
    internal static class Common
    {
        internal static class e
        {
            internal static readonly string[] le = { "DIAGNOSTIC-TROUBLE-CODE-PROPS" };
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS.cs: EqHelper.IsEqual(p, "<TAG") - the chars at p are the string's chars
namespace ValreRex.Xml.Dialects.File_SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS
{
    internal static unsafe class EqHelper
    {
        internal static bool IsEqual(char* p, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
                if (p[i] != sText[i]) return false;
            return true;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_INTERFACENAMESPACES.cs: Common.MemCmp(buffer, offset, "<TAG", n) == 0 when the n chars
// at buffer + offset are the string's first n chars (memcmp order otherwise)
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_INTERFACENAMESPACES
{
    internal static unsafe class Common
    {
        internal static int MemCmp(char* pBuffer, uint uOffset, string sText, int nChars)
        {
            char* p = pBuffer + uOffset;
            for (int i = 0; i < nChars; i++)
            {
                int d = p[i] - sText[i];
                if (d != 0) return d;
            }
            return 0;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/TIMING_EVENTSHORT_NAME_FRAGMENTS.cs: ("<TAG").EqualsAt(buffer, offset)
namespace ValreRex.Xml.Dialects.File_TIMING_EVENTSHORT_NAME_FRAGMENTS
{
    internal static unsafe class StringAt
    {
        internal static bool EqualsAt(this string sText, char* pBuffer, uint uOffset)
        {
            char* p = pBuffer + uOffset;
            for (int i = 0; i < sText.Length; i++)
                if (p[i] != sText[i]) return false;
            return true;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF.cs: the DEST labels
// of RAW_DATA_STREAM_CLIENT_INTERFACE__SUBTYPES_ENUM (GetName to write, GetTable to read)
namespace ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF
{
    internal static class RAW_DATA_STREAM_CLIENT_INTERFACE__SUBTYPES_ENUMConvert
    {
        private static readonly string[] s_aNames = { "RAW-DATA-STREAM-CLIENT-INTERFACE" };
        internal static string GetName(global::ValreRex.ASLL.RAW_DATA_STREAM_CLIENT_INTERFACE__SUBTYPES_ENUM e) => s_aNames[(int)e];
        internal static string[] GetTable() => s_aNames;
    }
}

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_REPORTING_MODE_ENUM.cs: the text values of
// SECURITY_EVENT_REPORTING_MODE_ENUM__SIMPLE (AUTOSAR SecurityEventReportingModeEnum), in the enum's order
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_REPORTING_MODE_ENUM
{
    internal static class LabelTables
    {
        internal static readonly string[] ASLL__SECURITY_EVENT_REPORTING_MODE_ENUM__SIMPLE = { "BRIEF", "BRIEF-BYPASSING-FILTERS", "DETAILED", "DETAILED-BYPASSING-FILTERS", "OFF" };
    }
}

// DEST label tables (index = enum value) that single left-out reference classes read and write under names
// that have no home; each lives in its file's own dialect namespace, and the file's two uses are pointed at it.
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_METHOD_DEPLOYMENTMETHOD_REF { internal static class LabelTables {
      internal static readonly string[] c_ENUM_CLIENT_SERVER_OPERATION__SUBTYPES = { "CLIENT-SERVER-OPERATION" }; // CLIENT_SERVER_OPERATION__SUBTYPES_ENUM
} }
namespace ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_COM_SPEC_PROPSE_2_E_PROFILE_COMPATIBILITY_PROPS_REF { internal static class LabelTables {
      internal static readonly string[] E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM_Strings = { "E-2-E-PROFILE-COMPATIBILITY-PROPS" }; // E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM
} }
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_REF_CONDITIONALDIAGNOSTIC_EVENT_REF { internal static class LabelTables {
      internal static readonly string[] DIAGNOSTIC_EVENT__SUBTYPES_ENUM_strings = { "DIAGNOSTIC-EVENT" }; // DIAGNOSTIC_EVENT__SUBTYPES_ENUM
} }
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF { internal static class LabelTables {
      internal static readonly string[] g_skmPOST_BUILD_VARIANT_CRITERION_VALUE_SET__SUBTYPES_ENUM = { "POST-BUILD-VARIANT-CRITERION-VALUE-SET" }; // POST_BUILD_VARIANT_CRITERION_VALUE_SET__SUBTYPES_ENUM
} }

// Scanner members that single files of 002 use under their own names and that their dialect
// blocks lack: each mapped onto the 013 scanner's own members, per file, in the file's own dialect namespace.

// 002_ASLL/src/ValreRex.ASLL/DO_IP_ENTITY.cs: after an end tag's name, when no '>' follows at once
namespace ValreRex.Xml.Dialects.File_DO_IP_ENTITY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleGtFound() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF.cs: skip one unknown attribute
namespace ValreRex.Xml.Dialects.File_R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipExpectedChars() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_DEFINITION.cs:
// after "<tag" matched: does the tag name end at offset o
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_DEFINITION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool OpenTag(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPOSITION-SW-COMPONENT-TYPEDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF.cs: skip one unknown attribute
namespace ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Attribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SECURITY_ACCESSSHORT_NAME_FRAGMENTS.cs: skip one unknown attribute (the scanner is named sbXml there)
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_ACCESSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AddAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFSKEY_EXCHANGE_REF.cs: ScanValue() reads text,
// ScanValue(labels) reads an enum attribute value
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFSKEY_EXCHANGE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/ASLL/Generated/DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQ/...-CS-REF_Xml.cs: enum attribute value (after "DEST=")
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQTARGET_DATA_PROTOTYPE_IN_CS_REF_Xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumStringConst(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SEND_INDICATION_ENUM.cs: the XML names of SEND_INDICATION_ENUM__SIMPLE, in enum order
namespace ValreRex.Xml.Dialects.File_SEND_INDICATION_ENUM { internal static class S5EnumTables {
      internal static readonly string[] ASLL__SEND_INDICATION_ENUM__SIMPLE = { "ANY-SEND-OPERATION", "NONE" };
} }

// 002_ASLL/src/ValreRex.ASLL/DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING_SHORT_NAME_FRAGMENTS.AMSR.cs: skip blanks/comments before a tag or attribute
namespace ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING_SHORT_NAME_FRAGMENTS_AMSR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanProlog() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSISTENCY-NEEDSREG_DOES_NOT_REQUIRE_STABILITYS.cs: TestUnsafeTag(name, n): "<name" and a tag end
// at the read position (n chars made available); TestUnsafeTago(name, n): "</name" at the read position
namespace ValreRex.Xml.Dialects.File_CONSISTENCY_NEEDSREG_DOES_NOT_REQUIRE_STABILITYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool TestUnsafeTag(string t, long n)
      {
          s.EnsureChars((int)n);
          if (s.CharBuffer[s.ReadPosition] != '<') return false;
          for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 1 + i] != t[i]) return false;
          return s.IsTagEnd((uint)(t.Length + 1));
      }
      internal bool TestUnsafeTago(string t, long n)
      {
          s.EnsureChars((int)n);
          if (s.CharBuffer[s.ReadPosition] != '<' || s.CharBuffer[s.ReadPosition + 1] != '/') return false;
          for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 2 + i] != t[i]) return false;
          return true;
      }
} } }

// 002_ASLL/src/ValreRex.ASLL/RX-ACCEPT-CONTAINED-I-PDU-ENUM.cs: the XML names of RX_ACCEPT_CONTAINED_I_PDU_ENUM__SIMPLE, in enum order
namespace ValreRex.Xml.Dialects.File_RX_ACCEPT_CONTAINED_I_PDU_ENUM { internal static class S5EnumTables {
      internal static readonly string[] CRxAcceptContainedIPdu = { "ACCEPT-ALL", "ACCEPT-CONFIGURED" };
} }

// Dialect members of single files (scanner roles under the files' own names).

// 002_ASLL/src/ValreRex.ASLL/CSE_CODE_TYPE_STRING.cs: the element text as a number
namespace ValreRex.Xml.Dialects.File_CSE_CODE_TYPE_STRING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint m_u32Data() => s.ReadUInt32();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_FOREIGN_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES.cs: the tag check of its Debug.Assert
namespace ValreRex.Xml.Dialects.File_ECUC_FOREIGN_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES { internal static class XmlHelper {
      internal static bool ValidXmlTag(string sTag) => !string.IsNullOrEmpty(sTag);
} }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS.xml.cs: the rest of an end tag after its name
namespace ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS_xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag__2() => s.ReadEndTagClose();
} } }

// Enum label tables that files read and write under their own bare names (index = enum value), as in EnumNames.g.cs.

// 002_ASLL/src/ValreRex.ASLL/AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS { internal static class LabelTables {
        internal static readonly string[] AP_APPLICATION_ERROR__SUBTYPES_ENUM_STRINGS = { "AP-APPLICATION-ERROR" }; // AP_APPLICATION_ERROR__SUBTYPES_ENUM
} }

// 002_ASLL/src/ValreRex.ASLL/OFFSET_TIMING_CONSTRAINTTARGET_REF.cs
namespace ValreRex.Xml.Dialects.File_OFFSET_TIMING_CONSTRAINTTARGET_REF { internal static class LabelTables {
        internal static readonly string[] TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM_STR = { "TD-EVENT-BSW", "TD-EVENT-BSW-INTERNAL-BEHAVIOR", "TD-EVENT-BSW-MODE-DECLARATION", "TD-EVENT-BSW-MODULE", "TD-EVENT-COM", "TD-EVENT-COMPLEX", "TD-EVENT-CYCLE-START", "TD-EVENT-FR-CLUSTER-CYCLE-START", "TD-EVENT-FRAME", "TD-EVENT-FRAME-ETHERNET", "TD-EVENT-I-PDU", "TD-EVENT-I-SIGNAL", "TD-EVENT-MODE-DECLARATION", "TD-EVENT-OPERATION", "TD-EVENT-SERVICE-INSTANCE", "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", "TD-EVENT-SERVICE-INSTANCE-EVENT", "TD-EVENT-SERVICE-INSTANCE-FIELD", "TD-EVENT-SERVICE-INSTANCE-METHOD", "TD-EVENT-SWC", "TD-EVENT-SWC-INTERNAL-BEHAVIOR", "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", "TD-EVENT-TRIGGER", "TD-EVENT-TT-CAN-CYCLE-START", "TD-EVENT-VARIABLE-DATA-PROTOTYPE", "TD-EVENT-VFB", "TD-EVENT-VFB-PORT", "TD-EVENT-VFB-REFERENCE", "TIMING-DESCRIPTION-EVENT" }; // TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM
} }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF { internal static class LabelTables {
        internal static readonly string[] DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENames = { "DIAGNOSTIC-ACCESS-PERMISSION" }; // DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM
} }

// 002_ASLL/src/ValreRex.ASLL/I-SIGNAL-GROUPI-SIGNAL-REFSI-SIGNAL-REF.cs
namespace ValreRex.Xml.Dialects.File_I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF { internal static class LabelTables {
        internal static readonly string[] _arrI_SIGNAL__SUBTYPES_ENUM = { "I-SIGNAL" }; // I_SIGNAL__SUBTYPES_ENUM
} }

// 002_ASLL/src/ValreRex.ASLL/P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF.cs
namespace ValreRex.Xml.Dialects.File_P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF { internal static class LabelTables {
        internal static readonly string[] ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM_Strings = { "ABSTRACT-PROVIDED-PORT-PROTOTYPE", "P-PORT-PROTOTYPE", "PR-PORT-PROTOTYPE" }; // ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM
} }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS.cs: the attributes up to the end of the start tag (true: content follows)
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanToEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// Dialect members and file-local names of single files (each in the file's own namespace).

// ValreRex.ASLL/DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES.cs compares the buffer's character with XmlTag.GreaterThan ('>' closes the start tag)
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES
{
    internal static class XmlTag
    {
        internal const char GreaterThan = '>';
    }
}

// ValreRex.ASLL/HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS.cs: `_ = new StackInfo();` opens the public
// entries: the licence guard
namespace ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS
{
    internal sealed class StackInfo
    {
        internal StackInfo() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

// ValreRex.ASLL/POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS.cs: XmlSettings.Init() opens the public entries: the licence guard
namespace ValreRex.Xml.Dialects.File_POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
    extension(global::ValreRex.Xml.Helper.XmlSettings)
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
} }

// ValreRex.ASLL/DIAGNOSTIC_COMPONENT_NEEDSSHORT_NAME_FRAGMENTS.cs: a tag compare may read up to
// m_ModelLimit, the end of the filled characters
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_COMPONENT_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char* m_ModelLimit => (char*)s.CharBuffer + s.FilledLength;
} } }

// ValreRex.ASLL/SW_AXIS_INDIVIDUAL.cs: DebugCheck.True(condition, name) asserts an argument in debug builds
namespace ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUAL
{
    internal static class DebugCheck
    {
        internal static void True(bool condition, string name) { global::System.Diagnostics.Debug.Assert(condition, name); }
    }
}

// ValreRex.ASLL/COUPLING_PORT_CONNECTIONNODE_PORTS.cs: `_.IsTypeOf = type;` opens the public entries: the licence guard,
// and the type that was entered
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_CONNECTIONNODE_PORTS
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

// ValreRex.ASLL/DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS.cs: the character that closes a tag
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS
{
    internal static class XmlStreamReader
    {
        internal const char c_EndTag_GreaterThan = '>';
    }
}

// ValreRex.ASLL/CALIBRATION_PARAMETER_VALUE_SETCALIBRATION_PARAMETER_VALUES.cs: the character at the read position
namespace ValreRex.Xml.Dialects.File_CALIBRATION_PARAMETER_VALUE_SETCALIBRATION_PARAMETER_VALUES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char Current => (char)s.CharBuffer[s.ReadPosition];
} } }

// ValreRex.ASLL/DO-IP-TP-CONNECTION.cs: D_oop.IsNotNull(arg) opens the public entries: the licence guard,
// then the argument must be given
namespace ValreRex.Xml.Dialects.File_DO_IP_TP_CONNECTION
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

// ValreRex.ASLL/FUNCTION-INHIBITION-AVAILABILITY-NEEDSCONTROLLED-FID-REF.cs: DEST="..." read as
// the index of its value in the name table
namespace ValreRex.Xml.Dialects.File_FUNCTION_INHIBITION_AVAILABILITY_NEEDSCONTROLLED_FID_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int IndexOf(string[] labels) => s.ReadAttributeEnumIndex(labels);
} } }

// ValreRex.ASLL/DIAGNOSTIC-AGING.cs: the text with the XML special characters written as entity references
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_AGING
{
    internal static class EscapedStringExtension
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

// ValreRex.ASLL/MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF.cs: XmlValidator.IsNotNull(arg, name): the argument must be given
namespace ValreRex.Xml.Dialects.File_MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF
{
    internal static class XmlValidator
    {
        internal static void IsNotNull(object arg, string name)
        {
            if (arg == null) throw new global::System.ArgumentNullException(name);
        }
    }
}

// ValreRex.ASLL/GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPERTYS.cs: Tools.DevTools.DefaultExceptionHandler(e) reports an exception
// before the caller rethrows it
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPERTYS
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
namespace ValreRex.Xml.Dialects.File_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanString() => s.ReadAttributeString();
} } }

// ValreRex.ASLL/PROCESS_TO_MACHINE_MAPPINGNON_OS_MODULE_INSTANTIATION_REF.cs: the argument must be given
namespace ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPINGNON_OS_MODULE_INSTANTIATION_REF
{
    internal static class Ensure
    {
        internal static void ArgumentNotNull(object arg, string name)
        {
            if (arg == null) throw new global::System.ArgumentNullException(name);
        }
    }
}

// ValreRex.ASLL/RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS.cs: DevToolsPlus.Xml.EnterMethod(...) opens the public entries
// (the licence guard), ExitMethod() closes them; both trace the call in debug builds
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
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

// ValreRex.ASLL/ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.cs: after an end tag's name something other
// than '>' follows: white space up to the '>' is read, else the scanner reports the malformed end tag
namespace ValreRex.Xml.Dialects.File_ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
{
    internal enum TagType { Stag, Etag }
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
        internal void ReportExpected(TagType t) => s.ReadEndTagClose();
    } }
}

// ValreRex.ASLL/TD_EVENT_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF.cs: `TraceObject o =
// TraceObject.Create();` opens the public entries: the licence guard
namespace ValreRex.Xml.Dialects.File_TD_EVENT_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF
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
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROL_CLASSSHORT_NAME_FRAGMENTS
{
    internal static class SystemInfo
    {
        internal static bool oop { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; } }
    }
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
        internal void Error(global::ValreRex.Xml.Helper.Error e, string t) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
    } }
}

// Dialect members and per-file names of single files. Each block serves the one file named
// above it; the guard spellings forward to the one licence guard, VToolbox.require.

// 002_ASLL/src/ValreRex.ASLL/ALIAS_NAME_ASSIGNMENT.cs: SCHEMA_VERSION.lVersionMinor = n opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.File_ALIAS_NAME_ASSIGNMENT { internal static class SCHEMA_VERSION {
      static long s_lVersionMinor;
      internal static long lVersionMinor { get => s_lVersionMinor; set { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); s_lVersionMinor = value; } }
} }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF.cs: Debug.Assert(NameConstants.Verify()) opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF { internal static class NameConstants {
      internal static bool Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; }
} }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE.cs: Debug.Assert(Defaults.We_run_on_that_platform) opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE { internal static class Defaults {
      internal static bool We_run_on_that_platform { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; } }
} }

// 002_ASLL/src/ValreRex.ASLL/ASSIGN-NAD.cs: VersionGuard.Check() opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.File_ASSIGN_NAD { internal static class VersionGuard {
      internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} }

// 002_ASLL/src/ValreRex.ASLL/RPT_EXECUTION_CONTEXT.cs: AutoSAR.AddObject(o) opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.File_RPT_EXECUTION_CONTEXT { internal static class AutoSAR {
      internal static void AddObject(object o) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS.cs: after the tag name, the attributes up to the tag end;
// false for an empty element "/>"
namespace ValreRex.Xml.Dialects.File_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/ENTRY.cs: whether values are checked
// against their patterns when set (COLSEPCheck, ROWSEPCheck)
namespace ValreRex.Xml.Dialects.File_ENTRY { internal static class XmlSettingsChecks { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool AccessChecks => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF.cs: the text after its leading white space
// (read by ReadOptionalText), up to the next tag
namespace ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanTrailingChoiceTextUntil(char cEnd) => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS.cs: ReportExpected(TagType.Stag) where a
// tag's closing '>' is missing
namespace ValreRex.Xml.Dialects.File_ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS
{
    internal enum TagType { Stag }
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportExpected(TagType t) => s.ReadEndTagClose();
    } }
}

// 002_ASLL/src/ValreRex.ASLL/SENDER_REC_RECORD_TYPE_MAPPING.cs: EqHelper.IsEqual(p, "<TAG") - the chars at p are the string's chars
namespace ValreRex.Xml.Dialects.File_SENDER_REC_RECORD_TYPE_MAPPING
{
    internal static unsafe class EqHelper
    {
        internal static bool IsEqual(char* p, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
                if (p[i] != sText[i]) return false;
            return true;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/HW-ATTRIBUTE-VALUEHW-ATTRIBUTE-DEF-REF.auto.cs: XmlScannerAllInBounds.RangeCheckSuppressed()
// opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF_auto { internal static partial class DialectSupplement { extension(global::Native.XmlStreamScanner) {
      internal static void RangeCheckSuppressed() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_RECORD_ELEMENT.cs: Debug.Counter++ opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.File_APPLICATION_RECORD_ELEMENT { internal static class Debug {
      static int s_nCounter;
      internal static int Counter { get => s_nCounter; set { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); s_nCounter = value; } }
} }

// 002_ASLL/src/ValreRex.ASLL/__CLIENT-SERVER-APPLICATION-ERROR-MAPPING_SECOND-APPLICATION-ERROR-REF.cs: the XML names of
// APPLICATION_ERROR__SUBTYPES_ENUM (DEST), in enum order
namespace ValreRex.Xml.Dialects.File___CLIENT_SERVER_APPLICATION_ERROR_MAPPING_SECOND_APPLICATION_ERROR_REF { internal static class T2EnumStrings {
      internal static readonly string[] APPLICATION_ERROR__SUBTYPES_STRINGS = { "APPLICATION-ERROR" };
} }

// 002_ASLL/src/ValreRex.ASLL/ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS.cs: whether the element's end tag
// "</name" is next (the caller reads it)
namespace ValreRex.Xml.Dialects.File_ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag(string t)
      {
          s.EnsureChars(t.Length + 2);
          if (s.CharBuffer[s.ReadPosition] != '<' || s.CharBuffer[s.ReadPosition + 1] != '/') return false;
          for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 2 + i] != t[i]) return false;
          return true;
      }
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_REQUIRED_SERVICE_INSTANCEFIELD_NOTIFIER_QOS_PROPSS.cs: an end tag's
// name matched and no '>' follows at once
namespace ValreRex.Xml.Dialects.File_DDS_REQUIRED_SERVICE_INSTANCEFIELD_NOTIFIER_QOS_PROPSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadOpeningTagUp() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/REF.cs: EqualsAt(i, "NAME=") - the chars at i are the string's
// chars (the file's s.Equals(i, text): object.Equals would win over a dialect member of that name)
namespace ValreRex.Xml.Dialects.File_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool EqualsAt(uint i, string t)
      {
          s.EnsureChars((int)(i - s.ReadPosition) + t.Length);
          for (int k = 0; k < t.Length; k++) if (s.CharBuffer[i + k] != t[k]) return false;
          return true;
      }
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_REQUEST_TYPE_MAPMODE_GROUP_REF.cs: argument check at the ToXml entry
namespace ValreRex.Xml.Dialects.File_MODE_REQUEST_TYPE_MAPMODE_GROUP_REF { internal static class XmlValidator {
      internal static void IsNotNull(object value, string name) { if (value == null) throw new global::System.ArgumentNullException(name); }
} }

// 002_ASLL/src/ValreRex.ASLL/TIMING-CONDITION-FORMULA_Scanner.cs:
// the text of a mixed-content string
namespace ValreRex.Xml.Dialects.File_TIMING_CONDITION_FORMULA_Scanner { internal static class XStringValue { extension(global::ValreRex.Xml.Helper.XString x) {
      internal string m_Value { get => x.Text; set => x.Text = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS.cs: a choice member met a second time
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS { internal static class XmlHelperErrors { extension(global::ValreRex.ASLL.XML_HELPER) {
      internal static global::ValreRex.Xml.Helper.Error XmlScanError_TagTwice => global::ValreRex.Xml.Helper.Error.ChoiceMemberAlreadyAssigned;
} } }

// 002_ASLL/src/ValreRex.ASLL/SPORADIC_EVENT_TRIGGERING.cs: XmlEntity.Entity(value) - an attribute value with the XML characters escaped
namespace ValreRex.Xml.Dialects.File_SPORADIC_EVENT_TRIGGERING { internal static class XmlEntityText { extension(global::System.Xml.XmlEntity) {
      internal static string Entity(string s) => global::System.Security.SecurityElement.Escape(s);
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD_ACTIONDELIVERY_ARTIFACTS.cs: the tag delimiters the reader compares with
namespace ValreRex.Xml.Dialects.File_BUILD_ACTIONDELIVERY_ARTIFACTS { internal static class XmlDefine {
      internal const char TAG_CHAR_OPEN = '<', TAG_CHAR_CLOSE = '>';
} }

// 002_ASLL/src/ValreRex.ASLL/MSR_QUERY_CHAPTER.cs: Debug.Assert(!ThisModule.HasErrors) opens ToXml / FromXml: the licence
// guard; XmlSettings.DoVerifyMod: whether values are checked against their patterns when set
namespace ValreRex.Xml.Dialects.File_MSR_QUERY_CHAPTER
{
    internal static class ThisModule
    {
        internal static bool HasErrors { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return false; } }
    }
    internal static class XmlSettingsChecks { extension(global::ValreRex.Xml.Helper.XmlSettings) {
        internal static bool DoVerifyMod => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
    } }
}

// 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_CIPHER_SUITEENCRYPTION_REF.cs: the line end after an element
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITEENCRYPTION_REF { internal static class WriterText { extension(global::ValreRex.Xml.Helper.XmlStreamWriter) {
      internal static string s_CrLf => "\r\n";
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS.cs: mlease.mlic.CumDom18() opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS { internal static class mlease { internal static class mlic {
      internal static void CumDom18() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_MULTILINE_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.cs: n chars made
// available; whether a tag name ends at o
namespace ValreRex.Xml.Dialects.File_ECUC_MULTILINE_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DebugAssertValidIndexAndLength(long n) => s.EnsureChars((int)n);
      internal bool ScanTagCloseAndOpenSafe(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_MODE_DECLARATIONPORT_REF.cs: TraceObject.Create() opens ToXml /
// FromXml: the licence guard
namespace ValreRex.Xml.Dialects.File_TD_EVENT_MODE_DECLARATIONPORT_REF { internal sealed class TraceObject {
      internal static TraceObject Create() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return new TraceObject(); }
} }

// 002_ASLL/src/ValreRex.ASLL/VEHICLE-PACKAGEVEHICLE-DESCRIPTION-REF.cs: OOPUtils.XmlEnter.Value opens ToXml / FromXml: the
// licence guard; the XML names of DOCUMENTATION__SUBTYPES_ENUM (DEST), in enum order
namespace ValreRex.Xml.Dialects.File_VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF
{
    internal static class OOPUtils { internal static class XmlEnter {
        internal static bool Value { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; } }
    } }
    internal static class T2EnumStrings
    {
        internal static readonly string[] DOCUMENTATION__SUBTYPES_ENUM_list = { "DOCUMENTATION" };
    }
}

// 002_ASLL/src/ValreRex.ASLL/RTP_TPTCP_UDP_CONFIG.cs: the characters the writer puts around a tag
namespace ValreRex.Xml.Dialects.File_RTP_TPTCP_UDP_CONFIG { internal static class RESERVED {
      internal const char LT = '<', GT = '>', CR = '\r', LF = '\n';
} }

// 002_ASLL/src/ValreRex.ASLL/MODE_IN_BSW_INSTANCE_REFCONTEXT_BSW_IMPLEMENTATION_REF.cs: the XML names of BSW_IMPLEMENTATION__SUBTYPES_ENUM and
// MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM (DEST), in enum order
namespace ValreRex.Xml.Dialects.File_MODE_IN_BSW_INSTANCE_REFCONTEXT_BSW_IMPLEMENTATION_REF { internal static class T2EnumStrings {
      internal static readonly string[] s_ssBSW_IMPLEMENTATION__SUBTYPES_ENUM = { "BSW-IMPLEMENTATION" };
      internal static readonly string[] s_ssMODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM = { "MODE-DECLARATION-GROUP-PROTOTYPE" };
} }

// 002_ASLL/src/ValreRex.ASLL/RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF.cs:
// DevToolsPlus.Xml.EnterMethod(...) opens ToXml / FromXml: the licence guard; ExitMethod() closes it
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF { internal static class DevToolsPlus { internal static class Xml {
      internal static void EnterMethod(params object[] context) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
      internal static void ExitMethod() { }
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS.cs: new __ASLL_XmlHelp.XmlContext() opens ToXml / FromXml:
// the licence guard
namespace ValreRex.Xml.Dialects.File_BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS { internal static class __ASLL_XmlHelp { internal sealed class XmlContext {
      internal XmlContext() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_KEY_VALUE_PAIRSHORT_NAME_FRAGMENTS.cs: XmlNodeScanner.Compare(buffer, i, chars...) is 0
// when the chars at buffer[i] are the given chars (else the difference at the first other char)
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_PAIRSHORT_NAME_FRAGMENTS { internal static unsafe class XmlNodeScanner {
      internal static int Compare(ushort* p, uint i, params char[] chars)
      {
          for (int k = 0; k < chars.Length; k++)
              if (p[i + k] != chars[k]) return p[i + k] - chars[k];
          return 0;
      }
} }

// 002_ASLL/src/ValreRex.ASLL/TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS.cs: JSInstrument.Check()
// opens ToXml / FromXml: the licence guard; ReadUInt(o): two buffer chars at o, packed
namespace ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS
{
    internal static class JSInstrument
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
        internal uint ReadUInt(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
    } }
}

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF.cs: the XML names of
// SOCKET_CONNECTION_BUNDLE__SUBTYPES_ENUM and STATIC_SOCKET_CONNECTION__SUBTYPES_ENUM (DEST), in enum order
namespace ValreRex.Xml.Dialects.File_TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF { internal static class T2EnumStrings { extension(global::ValreRex.ASLL.XmlConvert) {
      internal static string[] s_SOCKET_CONNECTION_BUNDLE__SUBTYPES_ENUM_ => SocketConnectionBundleSubtypes;
      internal static string[] s_STATIC_SOCKET_CONNECTION__SUBTYPES_ENUM_ => StaticSocketConnectionSubtypes;
  }
  static readonly string[] SocketConnectionBundleSubtypes = { "SOCKET-CONNECTION-BUNDLE" };
  static readonly string[] StaticSocketConnectionSubtypes = { "STATIC-SOCKET-CONNECTION" };
} }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF.cs:
// SanityCheck.OnErrorThrowException(..) opens ToXml / FromXml: the licence guard; the XML name of a DEST value
namespace ValreRex.Xml.Dialects.File_APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF
{
    internal static class SanityCheck
    {
        internal static void OnErrorThrowException(object o, bool bThrow) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static class T2EnumNames { extension(global::ValreRex.ASLL.TLS_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM__NameExtension) {
        internal static string Name(global::ValreRex.ASLL.TLS_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM e) => global::ValreRex.ASLL.TLS_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM__NameExtension.Names[(int)e];
    } }
}

// 002_ASLL/src/ValreRex.ASLL/INVERT_CONDITION.cs: CallStackManager.AddStackFrame(ARObjectBase.TraceLevel, ..)
// opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.File_INVERT_CONDITION
{
    internal static class CallStackManager
    {
        internal static void AddStackFrame(int level, string context) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static class T2TraceLevel { extension(global::ValreRex.ASLL.ARObjectBase) {
        internal static int TraceLevel => 0;
    } }
}

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE-BLUEPRINT-POLICYS.cs: SymbolServer.DomainKey.InitDomain() opens
// ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE_BLUEPRINT_POLICYS
{
    internal sealed class SymbolServer
    {
        internal static readonly SymbolServer DomainKey = new SymbolServer();
        internal void InitDomain() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

// 002_ASLL/src/ValreRex.ASLL/HW_PIN_GROUP_CONTENT.cs: n chars made available
namespace ValreRex.Xml.Dialects.File_HW_PIN_GROUP_CONTENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Expect(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT.cs: whether values are checked against their
// patterns when set
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT { internal static class XmlSettingsChecks { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool DataTypeCheck => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET-CONNECTION-BUNDLE.cs: sbXml.SpecialChar = c writes the markup character c
namespace ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_BUNDLE { internal static class WriterChars { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal char SpecialChar { set => w.Append(value); }
} } }

// 002_ASLL/src/ValreRex.ASLL/R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.cs: after a tag name of n chars: n + 1 chars made
// available, and whether the name ends there
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool EnsureRequestedBufferSize(long n) { s.EnsureChars((int)n + 1); return s.IsTagEnd((uint)n); }
} } }

// 002_ASLL/src/ValreRex.ASLL/BOOLEAN_VALUE_VARIATION_POINT.cs: the text of a mixed-content string; whether values are checked against their
// patterns when set
namespace ValreRex.Xml.Dialects.File_BOOLEAN_VALUE_VARIATION_POINT
{
    internal static class XStringText { extension(global::ValreRex.Xml.Helper.XString x) {
        internal string m_sString { get => x.Text; set => x.Text = value; }
    } }
    internal static class XmlSettingsChecks { extension(global::ValreRex.Xml.Helper.XmlSettings) {
        internal static bool ValidateOnXmlAccess => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
    } }
}

// 002_ASLL/src/ValreRex.ASLL/ECUC_QUERY.cs: DebugCtrl.IsOn(DebugCtrl.TRACE) opens ToXml / FromXml: the licence guard, then whether
// that trace is switched on (off unless Flags names it); dbgFuncInOut traces the entry
namespace ValreRex.Xml.Dialects.File_ECUC_QUERY { internal static class DebugCtrl {
      internal const int TRACE = 1;
      internal static int Flags;
      internal static bool IsOn(int flag) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return (Flags & flag) != 0; }
      internal static void dbgFuncInOut(bool bOut, string sFunc) => global::System.Diagnostics.Debug.WriteLine((bOut ? "out: " : "in: ") + sFunc);
} }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_PEDIGREESHORT_NAME_FRAGMENTS.cs: Diag.Check() opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_PEDIGREESHORT_NAME_FRAGMENTS { internal static class Diag {
      internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} }

// 002_ASLL/src/ValreRex.ASLL/COMPOSITION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.cs: Debugging.AstMethodBegin(ref counter) opens
// ToXml / FromXml: the licence guard, then counts the entry
namespace ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS { internal static class Debugging {
      internal static int nDebugCounter;
      internal static void AstMethodBegin(ref int nCounter) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); global::System.Threading.Interlocked.Increment(ref nCounter); }
} }

// Scanner members and names that single left-out files use under their own dialect
// namespaces (each block: the file it serves, the role from the file's own code).

// ValreRex.ASLL/COLSPEC.cs: the pattern check switch at the property setters
namespace ValreRex.Xml.Dialects.File_COLSPEC { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool Validate => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
} } }

// ValreRex.ASLL/COMPU-GENERIC-MATH.cs: the pattern check switch and the error code of the LEVEL pattern
namespace ValreRex.Xml.Dialects.File_COMPU_GENERIC_MATH {
  internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool CheckPatterns => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
  } }
  internal enum ASLLError { LEVEL = global::ValreRex.Xml.Helper.Error.PatternViolation }
}

// ValreRex.ASLL/TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTRANSFORMATION-PROPS-REF.cs: the check at the
// public ToXml / FromXml entries; it stands where the library's licence guard stands: refuses without a licence.
namespace ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF { internal static class VitBuildDate {
      internal static bool DateExpired() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return false; }
} }

// ValreRex.ASLL/APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.cs: DEST value after "DEST="
namespace ValreRex.Xml.Dialects.File_APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ParseAttributeValue(string[] labels) => s.ReadAttributeEnumIndex(labels);
} } }

// ValreRex.ASLL/P_PORT_PROTOTYPE.cs: skips the white space before the next attribute of the start tag
namespace ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SetScan() => s.SkipWhitespaceAndComments();
} } }

// output/.../PERSISTENCY_KEY_VALUE_STORAGEKEY_VALUE_PAIRS.cs: the tag end character it compares the buffer with
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGEKEY_VALUE_PAIRS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner) {
      internal static char greater_than => '>';
} } }

// ValreRex.ASLL/RESOURCE_CONSUMPTIONSHORT_NAME_FRAGMENTS.cs: is the character at the read position c
namespace ValreRex.Xml.Dialects.File_RESOURCE_CONSUMPTIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckChar(char c) => s.CharBuffer[s.ReadPosition] == c;
} } }

// ValreRex.ASLL/NV_BLOCK_SW_COMPONENT_TYPEPORTS.cs: does the tag name end at offset o (after "<P-PORT-PROTOTYPE")
namespace ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPEPORTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckNsTag(long o) => s.IsTagEnd((uint)o);
} } }

// ValreRex.ASLL/ECUC_CONDITION_FORMULA.cs: the text of a mixed-content piece (XString read by ScanPureText)
namespace ValreRex.Xml.Dialects.File_ECUC_CONDITION_FORMULA { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XString x) {
      internal string m_sVal { get => x.Text; set => x.Text = value; }
} } }

// ValreRex.ASLL/UNLIMITED_INTEGER_VALUE_VARIATION_POINT.cs: the pattern check switch at the property setters
namespace ValreRex.Xml.Dialects.File_UNLIMITED_INTEGER_VALUE_VARIATION_POINT { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool CheckOnSet => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
} } }

// ETHERNET_RAW_DATA_STREAM_GRANTDESIGN_REF.cs: XML names of RAW_DATA_STREAM_GRANT_DESIGN__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.File_ETHERNET_RAW_DATA_STREAM_GRANTDESIGN_REF { internal static class LabelTables {
      internal static readonly string[] RAW_DATA_STREAM_GRANT_DESIGN__SUBTYPES_ENUM__VALUES = { "RAW-DATA-STREAM-GRANT-DESIGN" };
} }

// ValreRex.ASLL/DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF.cs: chars needed before the
// attribute compare; XML names of DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF {
  internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int MinCharsLeft { set => s.EnsureChars(value); }
  } }
  internal static class LabelTables {
      internal static readonly string[] c_DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUMNamesXmlReplacementsTable = { "DIAGNOSTIC-ACCESS-PERMISSION" };
  }
}

// SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF.cs: skips an attribute the
// class does not know (as its sibling TARGET-SWC-SERVICE-DEPENDENCY-REF, F3589)
namespace ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// ValreRex-ARAL/.../SWC_BSW_MAPPINGRUNNABLE_MAPPINGS.cs: pushes the child tag on the tag stack (zPopPath pops it)
namespace ValreRex.Xml.Dialects.File_SWC_BSW_MAPPINGRUNNABLE_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void zPushPathElem(int level, string tag) => s.PushTag(tag);
} } }

// ARXmlBuilderF1/.../REFERENCE_BASEGLOBAL_IN_PACKAGE_REFSGLOBAL_IN_PACKAGE_REF.cs: do the chars at index at spell t
// (attribute name and '='); the file called it Equals, which object.Equals hides: the calls name EqualsAt
namespace ValreRex.Xml.Dialects.File_REFERENCE_BASEGLOBAL_IN_PACKAGE_REFSGLOBAL_IN_PACKAGE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool EqualsAt(uint at, string t)
      {
          for (int k = 0; k < t.Length; k++) if (s.CharBuffer[at + k] != t[k]) return false;
          return true;
      }
} } }

// ValreRex.ASLL/TRIGGER_TO_SIGNAL_MAPPING.cs: the argument asserts that open the public ToXml / FromXml entries (the place
// of the licence guard) and the child read
namespace ValreRex.Xml.Dialects.File_TRIGGER_TO_SIGNAL_MAPPING { internal static class Debug {
      internal static void NotNull(object value) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); global::System.Diagnostics.Debug.Assert(value != null); }
      internal static void NotNullOrEmpty(string value) { global::System.Diagnostics.Debug.Assert(!string.IsNullOrEmpty(value)); }
} }

// ValreRex.ASLL/SW-GENERIC-AXIS-PARAM-TYPEDATA-CONSTR-REF.cs: XML names of DATA_CONSTR__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAM_TYPEDATA_CONSTR_REF { internal static class LabelTables {
      internal static readonly string[] s_aDATA_CONSTR__SUBTYPES_ENUM_Key = { "DATA-CONSTR" };
} }

// ValreRex.ASLL/TD_EVENT_OPERATIONOPERATION_REF.cs: XML names of CLIENT_SERVER_OPERATION__SUBTYPES_ENUM
namespace ValreRex.Xml.Dialects.File_TD_EVENT_OPERATIONOPERATION_REF { internal static class LabelTables {
      internal static readonly string[] CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_Strings = { "CLIENT-SERVER-OPERATION" };
} }

// ValreRex.ASLL/COUPLING_ELEMENT_ENUM.cs: the element text read as a literal of T; the XML names of
// COUPLING_ELEMENT_ENUM__SIMPLE (index = enum value)
namespace ValreRex.Xml.Dialects.File_COUPLING_ELEMENT_ENUM {
  internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal T GetValueSimple<T>(string[] labels, string[] encoded) where T : struct, global::System.Enum => (T)(object)s.ReadEnumIndex(labels);
  } }
  internal static class LabelTables {
      internal static readonly string[] COUPLING_ELEMENT_ENUM__ENCODED = { "HUB", "ROUTER", "SWITCH" };
  }
}

// ValreRex.ASLL/DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF.cs: DEST names of its two reference classes (index = enum value)
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF { internal static class LabelTables {
      internal static readonly string[] ms_DEST_SWC_SERVICE_DEPENDENC = { "SWC-SERVICE-DEPENDENCY" }; // SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM
      internal static readonly string[] ms_DEST_DIAGNOSTIC_FUNCTION = { "DIAGNOSTIC-FUNCTION-IDENTIFIER" }; // DIAGNOSTIC_FUNCTION_IDENTIFIER__SUBTYPES_ENUM
} }

// ValreRex.ASLL/DATA_RECEIVED_EVENTSTART_ON_EVENT_REF.cs: XML names of RUNNABLE_ENTITY__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.File_DATA_RECEIVED_EVENTSTART_ON_EVENT_REF { internal static class LabelTables {
      internal static readonly string[] cS = { "RUNNABLE-ENTITY" };
} }

// ValreRex.ASLL/CRYPTO_CERTIFICATE_FORMAT_ENUM.cs: chars needed before a compare; the element text read
// as a literal of T; the XML names of CRYPTO_CERTIFICATE_FORMAT_ENUM__SIMPLE (index = enum value)
namespace ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_FORMAT_ENUM {
  internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Accommodate(long n) => s.EnsureChars((int)n);
      internal T GetValueSimple<T>(string[] labels, string[] encoded) where T : struct, global::System.Enum => (T)(object)s.ReadEnumIndex(labels);
  } }
  internal static class LabelTables {
      internal static readonly string[] CRYPTO_CERTIFICATE_FORMAT_ENUM__ENCODED = { "CVC", "X-509" };
  }
}

// ValreRex.ASLL/WORST_CASE_STACK_USAGEHW_ELEMENT_REF.cs: an attribute value with the XML special characters escaped
namespace ValreRex.Xml.Dialects.File_WORST_CASE_STACK_USAGEHW_ELEMENT_REF { internal static class LabelTables {
      internal static string Sec(string value) => global::System.Security.SecurityElement.Escape(value);
} }

// SECURE_COMMUNICATION_PROPS_SET.cs: the argument asserts that open the public ToXml / FromXml entries (the place of the licence guard)
namespace ValreRex.Xml.Dialects.File_SECURE_COMMUNICATION_PROPS_SET { internal static class Assert {
      internal static void NotNull(object value) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); global::System.Diagnostics.Debug.Assert(value != null); }
} }

// ValreRex.ASLL/fieldshortnamefragments.cs: the characters it writes and compares under the names of Solver
namespace ValreRex.Xml.Dialects.File_fieldshortnamefragments { internal static class Solver {
      internal const char aCR = '\r', aLF = '\n', aGT = '>';
} }

// JALRAVIO/.../DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS.V.cs: __nSizeTest names the chars
// that __CheckScanPointerLimit then makes available; __SchemaScanError throws at a char the schema does not allow there
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS_V {
  internal enum ScanError { UnexpectedChar }
  internal static unsafe partial class DialectSupplement {
      [global::System.ThreadStatic] private static int s_nSizeTest;
      extension(global::Native.XmlStreamScanner s) {
          internal int __nSizeTest { get => s_nSizeTest; set => s_nSizeTest = value; }
          internal void __CheckScanPointerLimit() => s.EnsureChars(s_nSizeTest);
          internal void __SchemaScanError(ScanError e) => throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.InvalidETagFormat, s.LineNumber);
      }
  }
}

// ValreRex.ASLL/ACL_OBJECT_SETCOLLECTION_REF.cs: writes an attribute value with the XML special characters escaped
namespace ValreRex.Xml.Dialects.File_ACL_OBJECT_SETCOLLECTION_REF { internal static class LabelTables {
      internal static void EncodeToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string value) => sbXml.WriteEscaped(value);
} }

// source_code/.../ServiceinstancetoportprototypemappingProcessrefUnion.cs: writes a value with the XML special
// characters escaped
namespace ValreRex.Xml.Dialects.File_ServiceinstancetoportprototypemappingProcessrefUnion { internal static class LabelTables {
      internal static void xS(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string value) => sbXml.WriteEscaped(value);
} }

// ValreRex.ASLL/DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF.cs: do the chars at p spell the given characters
// (an attribute name with its '=', or the tag end)
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF { internal static unsafe class LabelTables {
      private static bool NoDiff(char* p, byte[] c) { for (int k = 0; k < c.Length; k++) if (p[k] != (char)c[k]) return false; return true; }
      internal static bool NoDiff2(char* p, params byte[] c) => NoDiff(p, c);
      internal static bool NoDiff5(char* p, params byte[] c) => NoDiff(p, c);
      internal static bool NoDiff6(char* p, params byte[] c) => NoDiff(p, c);
      internal static bool NoDiff16(char* p, params byte[] c) => NoDiff(p, c);
} }

// ValreRex.ASLL/POSITIVE_INTEGER_VALUE_VARIATION_POINT.cs: the pattern check switch; the text of a mixed-content piece
namespace ValreRex.Xml.Dialects.File_POSITIVE_INTEGER_VALUE_VARIATION_POINT { internal static partial class DialectSupplement {
  extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool Validate => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string m_String { get => x.Text; set => x.Text = value; }
  }
} }

// ValreRex.ASLL/BUILD_ACTIONBLUEPRINT_POLICYS.cs: the tag characters it compares the buffer with
namespace ValreRex.Xml.Dialects.File_BUILD_ACTIONBLUEPRINT_POLICYS { internal static class XmlDefine {
      internal const char TAG_CHAR_OPEN = '<', TAG_CHAR_CLOSE = '>';
} }

// ValreRex.ASLL/NAME_TOKEN_VALUE_VARIATION_POINT.cs: the pattern check switch; the text of a mixed-content piece;
// XML names of BINDING_TIME_ENUM__SIMPLE (index = enum value)
namespace ValreRex.Xml.Dialects.File_NAME_TOKEN_VALUE_VARIATION_POINT {
  internal static partial class DialectSupplement {
    extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool bValidateStrings => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
    }
    extension(global::ValreRex.Xml.Helper.XString x) {
      internal string S { get => x.Text; set => x.Text = value; }
    }
  }
  internal static class LabelTables {
      internal static readonly string[] BINDING_TIME_ENUM__SIMPLEMembers = { "CODE-GENERATION-TIME", "LINK-TIME", "PRE-COMPILE-TIME", "SYSTEM-DESIGN-TIME" };
  }
}

// Aslll/.../DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONALDIAGNOSTIC_COMMON_ELEMENT_REF.cs: an attribute value with the XML
// special characters escaped
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONALDIAGNOSTIC_COMMON_ELEMENT_REF { internal static class XmlScanHelper {
      internal static string EncIt(string value) => global::System.Security.SecurityElement.Escape(value);
} }

// ValreRex.ASLL/TD_EVENT_I_PDUI_PDU_REF.cs: the DEST label table of TD-EVENT-I-PDU I-PDU-REF (I_PDU__SUBTYPES_ENUM), read and
// written through the file's alias c
namespace ValreRex.Xml.Dialects.File_TD_EVENT_I_PDUI_PDU_REF { internal static class Const { internal static class e {
      internal static string[] ew => global::ValreRex.ASLL._enum.I_PDU__SUBTYPES;
} } }

// ValreRex.ASLL/SOFTWARE_CLUSTER_DESIGNSHORT_NAME_FRAGMENTS.cs: do the chars at p spell t (a tag or an attribute name)
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNSHORT_NAME_FRAGMENTS { internal static unsafe class pFastStr {
      internal static bool EqualsAsciiNC(char* p, string t)
      {
          for (int k = 0; k < t.Length; k++) if (p[k] != t[k]) return false;
          return true;
      }
} }

// ValreRex.ASLL/SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF.cs: writes a value with the XML special
// characters escaped; XML names of ECU_INSTANCE__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.File_SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF { internal static class LabelTables {
      internal static void ToStringEsc(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string value) => sbXml.WriteEscaped(value);
      internal static readonly string[] ECU_INSTANCE__SUBTYPES_ENUM_DEST_s = { "ECU-INSTANCE" };
} }

// ValreRex.ASLL/UDP_NM_NODENM_IF_ECU_REF.cs: DEST names of its NM-ECU and NM-PDU references (index = enum value)
namespace ValreRex.Xml.Dialects.File_UDP_NM_NODENM_IF_ECU_REF { internal static class XmlHelper {
      internal static readonly string[] s_NM_ECU__SUBTYPES_ENUM = { "NM-ECU" };
      internal static readonly string[] s_NM_PDU__SUBTYPES_ENUM = { "NM-PDU" };
} }

// ValreRex.ASLL/I_SIGNAL_TRIGGERINGI_SIGNAL_REF.cs: writes the tag name, and an attribute value with the XML special characters
// escaped (called on the scanner type the file names XmlScan)
namespace ValreRex.Xml.Dialects.File_I_SIGNAL_TRIGGERINGI_SIGNAL_REF { internal static partial class DialectSupplement { extension(global::Native.XmlStreamScanner) {
      internal static void AppendTag(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) => sbXml.Append(sTag);
      internal static void AppendContent(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string value) => sbXml.WriteEscaped(value);
} } }

// ValreRex.ASLL/BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFSRECOMMENDED_CONFIGURATION_REF.cs: the DEST value
// after "DEST="; XML names of ECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFSRECOMMENDED_CONFIGURATION_REF {
  internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FromXmlNameFast(string[] labels) => s.ReadAttributeEnumIndex(labels);
  } }
  internal static class LabelTables {
      internal static readonly string[] asECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM = { "ECUC-MODULE-CONFIGURATION-VALUES" };
  }
}

// CONSTANT_REFERENCECONSTANT_REF.cs: the line end the writers append and its length; XML names of CONSTANT_SPECIFICATION__SUBTYPES_ENUM
namespace ValreRex.Xml.Dialects.File_CONSTANT_REFERENCECONSTANT_REF {
  internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlStreamWriter) {
      internal static string s_EndLine => "\r\n";
      internal static int s_EndLineLen => 2;
  } }
  internal static class LabelTables {
      internal static readonly string[] v_CONSTANT_SPECIFICATION__SUBTYPES_ENUM = { "CONSTANT-SPECIFICATION" };
  }
}

// ValreRex.ASLL/VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF.cs: the DEST label tables of its two reference classes by key ('e' SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM,
// 'q' PORT_PROTOTYPE__SUBTYPES_ENUM); IniGlobalDicInvTo opens the public ToXml / FromXml entries under g_lock (the
// place of the licence guard)
namespace ValreRex.Xml.Dialects.File_VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF { internal static class LabelTables {
      internal static readonly object g_lock = new object();
      internal static readonly global::System.Collections.Generic.Dictionary<char, string[]> g_EnumDic = new global::System.Collections.Generic.Dictionary<char, string[]>
      {
          ['e'] = new[] { "SW-COMPONENT-PROTOTYPE" },
          ['q'] = new[] { "ABSTRACT-PROVIDED-PORT-PROTOTYPE", "ABSTRACT-REQUIRED-PORT-PROTOTYPE", "P-PORT-PROTOTYPE", "PORT-PROTOTYPE", "PR-PORT-PROTOTYPE", "R-PORT-PROTOTYPE" },
      };
      internal static void IniGlobalDicInvTo() => global::ValreRex.ASLL.VToolbox.INSTANCE.require();
} }

// ValreRex.ASLL/VIEW_MAP_SETSHORT_NAME_FRAGMENTS.cs: one, two and four UTF-16 chars of the scanner buffer at index i (first char in the low bits),
// compared with the tag names' codes
namespace ValreRex.Xml.Dialects.File_VIEW_MAP_SETSHORT_NAME_FRAGMENTS { internal static unsafe class XmlScan {
      internal static char Get16(char* p, uint i) => p[i];
      internal static uint Get32(char* p, uint i) => *(uint*)(p + i);
      internal static long Get64(char* p, uint i) => *(long*)(p + i);
} }

// ValreRex.ASLL/ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS.cs: the file reads the scanner buffer inside
// fixed statements (fixed (char* p = stream.m_Buffer)); the buffer is unmanaged memory, so m_Buffer hands it out as a
// pinnable reference to its first char. XmlToException: thrown when a read or write runs out of stack.
namespace ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS {
  internal readonly unsafe struct PinnedChars
  {
      private readonly char* m_p;
      internal PinnedChars(char* p) { m_p = p; }
      public ref char GetPinnableReference() => ref *m_p;
  }
  internal sealed class XmlToException : global::System.Exception
  {
      internal global::ValreRex.Xml.Helper.Error ErrorCode { get; }
      internal string ElementType { get; set; }
      internal XmlToException(global::ValreRex.Xml.Helper.Error error) { ErrorCode = error; }
      public override string Message => ErrorCode + (ElementType == null ? "" : " (" + ElementType + ")");
  }
}

// ASLL/gen/Src/ARRefBase_derived_classes/R-PORT-PROTOTYPE-...-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF_.cs: the start of the
// attribute loop skips white space; the start tag's end ('>' = content follows, "/>" = empty); the element text up to
// '<'; ScanCharAndPos('/') checks that the end tag "</" follows (ScanTagText checks its name; the caller reads it);
// ToXmlStart writes '<', the tag and the xsi:type of a derived use
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF_ {
  internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanStartTag() => s.SkipWhitespaceAndComments();
      internal bool SearchChar(char c) => s.SkipAttributesUntilTagEnd();
      internal string ReadUntil(char c) => s.ReadString();
      internal void ScanCharAndPos(char c)
      {
          s.EnsureChars(2);
          if (s.CharBuffer[s.ReadPosition] != '<' || s.CharBuffer[s.ReadPosition + 1] != c)
              throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.InvalidETagFormat, s.LineNumber);
      }
  } }
  internal static class LabelTables {
      private const string XmlType = "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF";
      internal static void ToXmlStart(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
          sbXml.Append('<');
          sbXml.Append(sTag);
          if (sType != XmlType) sbXml.Append(" xsi:type=\"" + XmlType + "\"");
      }
  }
}

// ValreRex.ASLL/Can-TP-ChannelShortNameFragments.cs: the writer writes through its BaseStream (the writer
// itself), and makes room for n more chars there
namespace ValreRex.Xml.Dialects.File_Can_TP_ChannelShortNameFragments { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal global::ValreRex.Xml.Helper.XmlStreamWriter BaseStream => w;
      internal void EnsureBytesFree(uint n) => w.EnsureCapacity(n);
} } }

// Dialect members that single files use under their own names.

// 002_ASLL/src/ValreRex.ASLL/DO_IP_INTERFACEDOIP_CHANNEL_COLLECTION_REF.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_INTERFACEDOIP_CHANNEL_COLLECTION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/REFERENCE_BASEGLOBAL_IN_PACKAGE_REFS.cs
namespace ValreRex.Xml.Dialects.File_REFERENCE_BASEGLOBAL_IN_PACKAGE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      // the text t stands in the buffer at index p (the file's s.Equals(p, t), renamed: object.Equals hides it)
      internal bool EqualsAt(uint p, string t) { for (int k = 0; k < t.Length; k++) if (s.CharBuffer[p + k] != t[k]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT-CONTAINERSHORT-NAME-FRAGMENTSProps.cs: XML names of RPT_PROFILE__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.File_RPT_CONTAINERSHORT_NAME_FRAGMENTSProps
{
    internal static class XmlHelper { internal static readonly string[] EnumString = { "RPT-PROFILE" }; }
}

// 002_ASLL/src/ValreRex.ASLL/IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF.cs: XML names of IP_SEC_CONFIG_PROPS__SUBTYPES_ENUM
namespace ValreRex.Xml.Dialects.File_IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF
{
    internal static class Base { internal static readonly string[] m_ENUM_D = { "IP-SEC-CONFIG-PROPS" }; }
}

// 002_ASLL/src/ValreRex.ASLL/SERIALIZATION_TECHNOLOGY_ENUM.cs: XML names of SERIALIZATION_TECHNOLOGY_ENUM__SIMPLE
namespace ValreRex.Xml.Dialects.File_SERIALIZATION_TECHNOLOGY_ENUM
{
    internal static class XmlConvertNames
    {
        extension(global::ValreRex.ASLL.XmlConvert)
        {
            internal static string[] ASLL__SERIALIZATION_TECHNOLOGY_ENUM__SIMPLE => s_aSerializationTechnology;
        }
        static readonly string[] s_aSerializationTechnology = { "SIGNAL-BASED", "SOMEIP" };
    }
}

// 002_ASLL/src/ValreRex.ASLL/CODEARTIFACT_DESCRIPTORS.cs
namespace ValreRex.Xml.Dialects.File_CODEARTIFACT_DESCRIPTORS
{
    internal static class XmlParser { internal const char CHAR_GREATER = '>'; }
}

// 002_ASLL/src/ValreRex.ASLL/END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF.cs: XML names of E_2_E_PROFILE_CONFIGURATION__SUBTYPES_ENUM,
// which the file reads as a static of its scanner alias
namespace ValreRex.Xml.Dialects.File_END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF
{
    internal static class ScannerEnumNames
    {
        extension(global::Native.XmlStreamScanner)
        {
            internal static string[] E_2_E_PROFILE_CONFIGURATION__SUBTYPES_ENUM_ToString => global::ValreRex.ASLL.XmlConsts.E_2_E_PROFILE_CONFIGURATION__SUBTYPES_List;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF.cs: XML names of ECUC_CONTAINER_VALUE__SUBTYPES_ENUM,
// read as a static of the file's scanner alias
namespace ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF
{
    internal static class ScannerEnumNames
    {
        extension(global::Native.XmlStreamScanner)
        {
            internal static string[] ECUC_CONTAINER_VALUE__SUBTYPES_ENUM_ARR => global::ValreRex.ASLL.EnumTable.EnumStrings;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ROUTINESHORT_NAME_FRAGMENTS.cs: tag delimiters under the scanner alias
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINESHORT_NAME_FRAGMENTS
{
    internal static class ScannerChars
    {
        extension(global::Native.XmlStreamScanner)
        {
            internal static char CHAR_LT => '<';
            internal static char CHAR_GT => '>';
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_J_1939_SPN_MAPPING.cs: attribute values written with the XML escapes
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_SPN_MAPPING
{
    internal static class XmlString
    {
        internal static void EncodeSpecial(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string s) => sbXml.WriteEscaped(s);
    }
}

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_DOMAINGATEWAYS.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINGATEWAYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Check(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/RECEIVER_ANNOTATIONDATA_ELEMENT_REF.cs: XML names of VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM (using static)
namespace ValreRex.Xml.Dialects.File_RECEIVER_ANNOTATIONDATA_ELEMENT_REF
{
    internal static class ASLL_ScanHelper
    {
        internal static readonly string[] Scan_VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_array = global::ValreRex.ASLL.ASScanTables.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_SET;
    }
}

// 002_ASLL/src/ValreRex.ASLL/PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF.cs: DEST read as an attribute enum index
namespace ValreRex.Xml.Dialects.File_PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanString(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/EXECUTION-TIME-CONSTRAINTTRACE-REFSTRACE-REF.cs: leading text before the element text
namespace ValreRex.Xml.Dialects.File_EXECUTION_TIME_CONSTRAINTTRACE_REFSTRACE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string m_ScanCharsToString() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_QUERY_EXPRESSION.cs: leading text of a mixed-content choice, and the text of its XString
namespace ValreRex.Xml.Dialects.File_ECUC_QUERY_EXPRESSION
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal string ScanStringWs() => s.ReadOptionalText();
        }
        extension(global::ValreRex.Xml.Helper.XString x)
        {
            internal string s { get => x.Text; set => x.Text = value; }
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS.cs:
// the scanner over a string (static factory of the alias), and the tag stack entered/left around the child loop
namespace ValreRex.Xml.Dialects.File_PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS
{
    internal readonly struct ScanNodeStack
    {
        readonly global::Native.XmlStreamScanner m_s;
        internal ScanNodeStack(global::Native.XmlStreamScanner s) { m_s = s; }
        internal void Goto(string sTag) => m_s.PushTag(sTag);
        internal void Leave() => m_s.PopTag();
    }
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner)
        {
            internal static global::Native.XmlStreamScanner StartStaticScan(string sXml, string sStartTag, global::ValreRex.Xml.Helper.Error[] aErrors) => new global::Native.XmlStreamScanner(sXml, sStartTag, false);
        }
        extension(global::Native.XmlStreamScanner s)
        {
            internal ScanNodeStack m_ND => new ScanNodeStack(s);
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_ROLE_ENUM.cs: XML names of COUPLING_PORT_ROLE_ENUM__SIMPLE (index = enum value),
// the content read as a text enum
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_ROLE_ENUM
{
    internal static class LabelTables
    {
        internal static readonly string[] COUPLING_PORT_ROLE_ENUM__ENCODED = { "HOST-PORT", "STANDARD-PORT", "UP-LINK-PORT" };
    }
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal T GetValueSimple<T>(string[] l, string[] l2) where T : struct, System.Enum => (T)System.Enum.ToObject(typeof(T), s.ReadEnumIndex(l));
    } }
}

// 002_ASLL/src/ValreRex.ASLL/BLUEPRINT_POLICY_NOT_MODIFIABLE.cs: the argument checks that open ToXml / FromXml
// (the place of the licence guard): the licence guard, then the check
namespace ValreRex.Xml.Dialects.File_BLUEPRINT_POLICY_NOT_MODIFIABLE
{
    internal static class Debug2
    {
        internal static void ThrowIfTrue(bool condition) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); if (condition) throw new global::System.ArgumentException("argument check failed"); }
        internal static void ThrowIfFalse(bool condition) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); if (!condition) throw new global::System.ArgumentException("argument check failed"); }
    }
}

// 002_ASLL/src/ValreRex.ASLL/P-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-P-PORT-PROTOTYPE-REF.cs:
// argument checks at the entries, and the DEST value written under its XML name
namespace ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF
{
    internal static class XmlObject
    {
        internal static void Arg_NonNull(object value, string name) { if (value == null) throw new global::System.ArgumentNullException(name); }
    }
    internal static class PPortPrototypeSubtypesXml
    {
        extension(global::ValreRex.ASLL.P_PORT_PROTOTYPE__SUBTYPES_ENUM e)
        {
            internal void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml) { if ((int)e < global::ValreRex.ASLL.EnumString.P_PORT_PROTOTYPE__SUBTYPES_STRING.Length) sbXml.Append(global::ValreRex.ASLL.EnumString.P_PORT_PROTOTYPE__SUBTYPES_STRING[(int)e]); }
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/fieldtypetref.cs: the characters the file writes and compares under the name Solver
namespace ValreRex.Xml.Dialects.File_fieldtypetref
{
    internal static class Solver { internal const string aCR = "\r", aLF = "\n"; internal const char aGT = '>', aSlash = '/'; }
}

// 002_ASLL/src/ValreRex.ASLL/ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF.cs: attribute values written escaped (using static)
namespace ValreRex.Xml.Dialects.File_ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF
{
    internal static class LabelTables
    {
        internal static void EncodeToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string s) => sbXml.WriteEscaped(s);
    }
}

// 002_ASLL/src/ValreRex.ASLL/ServiceinstancetoportprototypemappingServiceinstanceref.cs:
// attribute values and text written escaped (using static)
namespace ValreRex.Xml.Dialects.File_ServiceinstancetoportprototypemappingServiceinstanceref
{
    internal static class LabelTables
    {
        internal static void xS(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string s) => sbXml.WriteEscaped(s);
    }
}

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF.cs: DEST label tables under the name XmlHelper, and the leading text before the element text
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF
{
    internal static class XmlHelper
    {
        internal static readonly string[] BSW_MODULE_ENTRY__SUBTYPES_ENUM_STR = global::ValreRex.ASLL.BSW_MODULE_ENTRY__SUBTYPES_ENUM_Str.Names;
        internal static readonly string[] CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_STR = global::ValreRex.ASLL.ASLLBase.s_sCLIENT_SERVER_OPERATION__SUBTYPES_ENUM;
    }
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string sCurEleName => s.ReadOptionalText();
    } }
}

// 002_ASLL/src/ValreRex.ASLL/FLOAT-VALUE-VARIATION-POINT.cs: mixed content (leading text, XString node, its text)
namespace ValreRex.Xml.Dialects.File_FLOAT_VALUE_VARIATION_POINT
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal string ScanLeadingText() => s.ReadOptionalText();
            internal global::ValreRex.Xml.Helper.XString ScanXStringNode() => s.ReadXmlString();
        }
        extension(global::ValreRex.Xml.Helper.XString x)
        {
            internal string m_String { get => x.Text; set => x.Text = value; }
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/ECU-INSTANCE-ASSOCIATED-PDUR-I-PDU-GROUP-REFS-ASSOCIATED-PDUR-I-PDU-GROUP-REF.cs: markup characters by name
namespace ValreRex.Xml.Dialects.File_ECU_INSTANCE_ASSOCIATED_PDUR_I_PDU_GROUP_REFS_ASSOCIATED_PDUR_I_PDU_GROUP_REF
{
    internal static class XmlCharacter { internal const char CARRIAGE_RETURN = '\r', LINE_FEED = '\n', LESS_THAN = '<', GREATER_THAN = '>', SOLIDUS = '/'; }
}

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS.cs: the DEST label table that the file
// reads and writes through its alias cs2 (cs2.c.e.hr, SECURE_COM_PROPS__SUBTYPES_ENUM)
namespace ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS
{
    internal static class __nec407e381d19b79a55375dee
    {
        internal static class c { internal static class e { internal static readonly string[] hr = global::ValreRex.ASLL.CEnums.s_astrSECURE_COM_PROPS__SUBTYPES_ENUM_; } }
    }
}

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF.cs: the DEST label table through its alias Seq
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF
{
    internal static class WriterSequences
    {
        internal static class CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF { internal static readonly string[] ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM = global::ValreRex.ASLL.ARElementConstants.ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUMSTRING; }
    }
}

// 002_ASLL/src/ValreRex.ASLL/__CLIENT-SERVER-APPLICATION-ERROR-MAPPING_FIRST-APPLICATION-ERROR-REF.cs: DEST labels (using static)
namespace ValreRex.Xml.Dialects.File___CLIENT_SERVER_APPLICATION_ERROR_MAPPING_FIRST_APPLICATION_ERROR_REF
{
    internal static class LabelTables { internal static readonly string[] APPLICATION_ERROR__SUBTYPES_STRINGS = global::ValreRex.ASLL.BsbwXmlReflection.g_aEnumDescrFor_APPLICATION_ERROR__SUBTYPES; }
}

// 002_ASLL/src/ValreRex.ASLL/DISPLAY-PRESENTATION-ENUM.cs: a column count the file advances at a consumed '>'
// (not a line break); the scanner keeps none, so it stores nothing
namespace ValreRex.Xml.Dialects.File_DISPLAY_PRESENTATION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint LineIncrIndex { get => 0; set { } }
} } }

// 002_ASLL/src/ValreRex.ASLL/FM_FEATURE_MAP_ASSERTION.cs: the objects being written or read, pushed and popped around the
// public entries (using static)
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_MAP_ASSERTION
{
    internal static class LabelTables
    {
        [global::System.ThreadStatic] static global::System.Collections.Generic.Stack<object> s_logContext;
        internal static global::System.Collections.Generic.Stack<object> __logContext => s_logContext ??= new global::System.Collections.Generic.Stack<object>();
    }
}

// 002_ASLL/src/ValreRex.ASLL/CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS.cs: the pending end-tag stack
namespace ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int iTagStackCurrent { get => s.TagDepth; set => s.TagDepth = value; }
      internal void RememberTag(int i, string sTag) => s.TagStack[i] = sTag;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT_Class.cs: mixed content (XString node and its text)
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT_Class
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal global::ValreRex.Xml.Helper.XString ScanXString() => s.ReadXmlString();
        }
        extension(global::ValreRex.Xml.Helper.XString x)
        {
            internal string s { get => x.Text; set => x.Text = value; }
        }
    }
}

// Dialect members the generated blocks lacked: per file, mapped onto Native.XmlStreamScanner (013).
// Positions and offsets count UTF-16 chars, as everywhere in that scanner.

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS.cs: packed UTF-16 chars that the reader compares
// with GetWord (two buffer chars) and GetDWord (four buffer chars), first char in the low half.
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS { internal static class XmlHelper {
      internal static uint cW(char c0, char c1) => c0 | (uint)c1 << 16;
      internal static ulong cD(char c0, char c1, char c2, char c3) => c0 | (ulong)c1 << 16 | (ulong)c2 << 32 | (ulong)c3 << 48;
} }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERNAL_BEHAVIOREVENTS.cs (the file had no dialect block; roles as in the other files of these names)
namespace ValreRex.Xml.Dialects.Tb1_BSW_INTERNAL_BEHAVIOREVENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint __nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* __nc02178d24f5ed778c06f45b1 => (char*)s.CharBuffer;
      internal int __n422bc3492ff34cb974613531 { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] __n47583fe7b7ca5a7c666238e6 => s.TagStack;
      internal uint __nc56c8504fd170a4b9af90909 => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal bool __nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal void __ne0e72642323c3b9944a1ee93(string t) => s.ThrowEndTagMismatch(t);
      internal void __nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
      internal bool __nb20b79d72fb45f4d02c9b038() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_KEY_SLOT_INTERFACESHORT_NAME_FRAGMENTS.cs (the file had no dialect block)
namespace ValreRex.Xml.Dialects.Tb1_CRYPTO_KEY_SLOT_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint _p_ScanLength { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pBuffer => (char*)s.CharBuffer;
      internal int m_nXmlDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_ascElements => s.TagStack;
      internal void RepairPos(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(uint o) => s.IsTagEnd(o);
      internal void RepairList() => s.SkipWhitespaceAndComments();
      internal void SkipElement(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal bool SkipAttributesAndScanStartTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_TIMINGTIMING_GUARANTEES.cs (the file had no dialect block)
namespace ValreRex.Xml.Dialects.Tb1_TIMING_GUARANTEES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ReportWrongEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanToEndTagEnd() => s.ReadEndTagClose();
      internal bool ScanToStartTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REF.cs (the file had no dialect block;
// it addresses the buffer in bytes: __pData + __iPos * 2)
namespace ValreRex.Xml.Dialects.Tb1_DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint __iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* __pData => (byte*)s.CharBuffer;
      internal int __iIndent { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] __sTags => s.TagStack;
      internal string __sCurrentProperty { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint __ExceptionData => s.LineNumber;
      internal void __Ensure(long n) => s.EnsureChars((int)n);
      internal bool __Compare2(long o) => s.IsTagEnd((uint)o);
      internal void __SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void __ScanExceptionRequired(string t) => s.ThrowEndTagMismatch(t);
      internal void __SkipCloseTag() => s.ReadEndTagClose();
      internal void __ScanExceptionUnknownAttribute() => s.ExpectEqualSign();
      internal bool __ScanCloseTag() => s.SkipAttributesUntilTagEnd();
      internal string __ReadStringEscape() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/_ServiceSwComponentTypeInternalBehaviors.cs (the file had no dialect block;
// it addresses the buffer in bytes: (nint)__XmlDocumentString + __SrcPosition * 2)
namespace ValreRex.Xml.Dialects.Tb1_ServiceSwComponentTypeInternalBehaviors { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint __SrcPosition { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* __XmlDocumentString => (char*)s.CharBuffer;
      internal int __TagScanPos { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] __TagScanString => s.TagStack;
      internal void AddToSrcPosition(long n) => s.ReadPosition += (uint)n;
      internal void EnsureDocLeftLen(long n) => s.EnsureChars((int)n);
      internal bool DocLeftLen(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void MuseBeEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void UnsafeSearchTagEnd() => s.ReadEndTagClose();
      internal bool Next() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIMIT.cs: s is the char buffer (the reader sets its cursor c = &s.s[s.iPos]),
// iScanBufferSize the filled length; XmlIdent gives the escaped text that the writer appends raw.
namespace ValreRex.Xml.Dialects.File_LIMIT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner x) {
      internal char* s => (char*)x.CharBuffer;
      internal uint iScanBufferSize => x.FilledLength;
      internal global::ValreRex.Xml.Helper.XString XmlScanText() => x.ReadXmlString();
} }
internal static class XmlIdent {
      internal static string AsAttribute(string v) => global::System.Security.SecurityElement.Escape(v);
      internal static string AsElement(global::ValreRex.Xml.Helper.XString v) => global::System.Security.SecurityElement.Escape(v.Text);
} }

// 002_ASLL/src/ValreRex.ASLL/FIELD-SENDER-COM-SPEC.cs: the attribute writer (escaped text) and the char code its reader compares buffer chars with
namespace ValreRex.Xml.Dialects.File_FIELD_SENDER_COM_SPEC { internal static class WriterSupplement {
      internal static global::ValreRex.Xml.Helper.XmlStreamWriter WriteArArAttribEscaped(this global::ValreRex.Xml.Helper.XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }
} }
namespace ValreRex.ASLL { internal static partial class Constants {
      internal static ushort FromAsciiToUint16(char c) => c;
} }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS.cs: the tag names, tag chars and XML entities its writer and reader name
namespace ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS {
    internal static class TAG_NAMES {
        internal const string SHORT_NAME_FRAGMENT = "SHORT-NAME-FRAGMENT";
        internal const string SHORT_NAME_FRAGMENTS = "SHORT-NAME-FRAGMENTS";
        internal const string PACKAGER_SIGNATURE_REF = "PACKAGER-SIGNATURE-REF";
        internal const string SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF = "SOFTWARE-PACKAGEPACKAGER-SIGNATURE-REF";
        internal const string PRE_ACTIVATE_IREF = "PRE-ACTIVATE-IREF";
        internal const string PRE_ACTIVATE_IREFS = "PRE-ACTIVATE-IREFS";
        internal const string FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF = "FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REF";
    }
    internal static class TAG_CHAR {
        internal const char A = 'A', E = 'E', L = 'L', N = 'N', P = 'P', S = 'S';
    }
}
namespace ValreRex.ASLL { internal static partial class CONST_XMLENTITY {
        internal const char CHAR_CR = '\r', CHAR_LF = '\n', CHAR_CLT = '<', CHAR_GT = '>', CHAR_QUOT = '"';
        internal const char WC_CLT = '<', WC_GT = '>', WC_EQ = '=', WC_SLASH = '/';
        internal const string TAG_S = "S", TAG_T = "T", TAG_BASE = "BASE", TAG_BLUEPRINT_VALUE = "BLUEPRINT-VALUE", TAG_INDEX = "INDEX";
        internal const string TAG_S_PREFIX = " S=\"", TAG_T_PREFIX = " T=\"", TAG_BASE_PREFIX = " BASE=\"", TAG_BLUEPRINT_VALUE_PREFIX = " BLUEPRINT-VALUE=\"", TAG_INDEX_PREFIX = " INDEX=\"";
} }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM-SIGNALSHORT-NAME-FRAGMENTS.cs (the file had no dialect block)
namespace ValreRex.Xml.Dialects.Tb1_SYSTEM_SIGNALSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint _iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* _sXml => (char*)s.CharBuffer;
      internal int _iDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] _asTag => s.TagStack;
      internal void ExpandCapacity(long n) => s.EnsureChars((int)n);
      internal bool TryPeekAndMoveNext(long o) => s.IsTagEnd((uint)o);
      internal void ScanStartTag() => s.SkipWhitespaceAndComments();
      internal void ThrowStringOverflow(string t) => s.ThrowEndTagMismatch(t);
      internal void ThrowOverflow() => s.ReadEndTagClose();
      internal bool StartTagEndAlias() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF.cs: Skip(n) moves past n chars (Dialects.g.cs), Skip() past one;
// IsNextCharEqualTo(c...) compares the next chars; its three-char form ('>', '/', '>') tests for the end of the start tag.
namespace ValreRex.Xml.Dialects.File_ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ReadPosition++;
      internal void GuaranteeSpace(long n) => s.EnsureChars((int)n);
      internal bool IsNextCharEqualTo(params char[] a) { for (int i = 0; i < a.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != a[i]) return false; return true; }
      internal bool IsNextCharEqualTo(char c, char e0, char e1) => s.CharBuffer[s.ReadPosition] == c || s.CharBuffer[s.ReadPosition] == e0 && s.CharBuffer[s.ReadPosition + 1] == e1;
} } }

// Scanner dialect members of single files (added to the blocks of Dialects.g.cs; same namespaces).

// 002_ASLL/src/ValreRex.ASLL/DDS_FIELD_QOS_PROPSFIELD_REF.cs (obfuscated names on the 013 scanner; the file had no dialect block)
namespace ValreRex.Xml.Dialects.FASLL22 { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint __nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal ushort* __nc02178d24f5ed778c06f45b1 => s.CharBuffer;
      internal int __n422bc3492ff34cb974613531 { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] __n47583fe7b7ca5a7c666238e6 => s.TagStack;
      internal string __n24ab43d3dfc57203cd8291af { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint __nc56c8504fd170a4b9af90909 => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal bool __nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal void __ne0e72642323c3b9944a1ee93(string t) => s.ThrowEndTagMismatch(t);
      internal void __nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
      internal string __n07a82d4871b7af9b64a27f37() => s.ReadOptionalText();
      internal string __n2b556f842dd784d15915e97c() => s.ReadString();
      internal int __n94e3eb4631c0de35e1c1c7c6(string[] a) => s.ReadAttributeEnumIndex(a);
} } }

// 002_ASLL/src/ValreRex.ASLL/INIT_EVENTDISABLED_MODE_IREFS.ASLL.xml.cs, INIT_EVENTACTIVATION_REASON_REPRESENTATION_REF.ASLL.xml.cs:
// their read methods take no scanner: ScanTools holds the scanner of the running read (per thread) and names its parts.
namespace ValreRex.Xml.Dialects.FScanTools
{
    internal static unsafe class ScanTools
    {
        [global::System.ThreadStatic] internal static global::Native.XmlStreamScanner Scanner;

        /// <summary>reads sXml (its root tag sTag) with a new scanner until the result is disposed.</summary>
        internal static global::System.IDisposable NewScanState(string sXml, string sTag) => new ScanState(new global::Native.XmlStreamScanner(sXml, sTag, false), true);
        /// <summary>reads on with the caller's scanner s until the result is disposed.</summary>
        internal static global::System.IDisposable UseScanner(global::Native.XmlStreamScanner s) => new ScanState(s, false);

        internal static ushort* Xml => Scanner.CharBuffer;
        internal static uint CurPos { get => Scanner.ReadPosition; set => Scanner.ReadPosition = value; }
        internal static string[] TagStack => Scanner.TagStack;
        internal static int TagStackPos => Scanner.TagDepth;
        internal static string CurTag { get => Scanner.LastAttributeName; set => Scanner.LastAttributeName = value; }
        internal static uint StateInfo => Scanner.LineNumber;
        internal static void TagStackPos_GotoNext() => Scanner.TagDepth++;
        internal static void TagStackPos_GotoPrev() => Scanner.TagDepth--;
        internal static void PerfHit_NextWhile() => Scanner.SkipWhitespaceAndComments();
        internal static void PrepareScan(int nChars) { Scanner.SkipWhitespaceAndComments(); Scanner.EnsureChars(nChars); }
        internal static bool CheckBufferSize(uint nOffset) => Scanner.IsTagEnd(nOffset);
        internal static bool GT() => Scanner.ReadTagClose();
        internal static bool Scan_Gt_or_Slash_Gt() => Scanner.ReadTagClose();
        internal static void ScanTagConforming(string sTag) => Scanner.ThrowEndTagMismatch(sTag);
        internal static void Scan_Gt_Or_Context_StateInfo() => Scanner.ReadEndTagClose();
        internal static void ScanElemError() => Scanner.ExpectEqualSign();
        internal static string ScanStringDQ() => Scanner.ReadAttributeString();
        internal static int ScanEnumTokenNoAssign(string[] aLabels) => Scanner.ReadAttributeEnumIndex(aLabels);
        internal static string ScanStartTagValueBeforeElems() => Scanner.ReadOptionalText();
        internal static string ScanValueAfterElemsTilEndTag() => Scanner.ReadString();

        sealed class ScanState : global::System.IDisposable
        {
            readonly global::Native.XmlStreamScanner _Previous = Scanner;
            readonly global::Native.XmlStreamScanner _Own;

            internal ScanState(global::Native.XmlStreamScanner s, bool bOwn)
            {
                Scanner = s;
                _Own = bOwn ? s : null;
            }

            public void Dispose()
            {
                Scanner = _Previous;
                _Own?.Dispose();
            }
        }
    }

    internal static partial class DialectSupplement
    {
        extension(string sName)
        {
            /// <summary>the licence guard at the start of ToXml / FromXml.</summary>
            internal void PerfHit() => global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/TD-EVENT-FR-CLUSTER-CYCLE-STARTFR-CLUSTER-REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string SAuto() => s.ReadAttributeString();
      internal string CDATA() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_TIMING.cs: the character codes its writer names
namespace ValreRex.Xml.Dialects.File_BSW_MODULE_TIMING
{
    internal static class ASCII
    {
        internal static class Chars
        {
            internal const char LT = '<', GT = '>', DQUOTE = '"', SLASH = '/';
        }
        internal static class Helpers
        {
            internal const char CR = '\r', LF = '\n';
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/BSW-SCHEDULABLE-ENTITY.cs: s.m_iRemLen = n makes n chars ready before each compare group; the
// compares name no text, they test the text at the read position against the name the file has just set: the
// attribute name in m_stCur ("NAME="), the start tag "<TAG" or end tag "</TAG" of the tag on top of m_aTags,
// '>' (Short1) or "/>" (Short2). A compare group may split the text into windows: each window tests the whole text.
namespace ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITY
{
    internal static unsafe partial class DialectSupplement
    {
        [global::System.ThreadStatic] static global::Native.XmlStreamScanner _Current;
        [global::System.ThreadStatic] static uint _StartLine;

        static bool TextAt(char* pBuf, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (pBuf[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        static bool StartTagAt(char* pBuf, uint nAt) => pBuf[nAt] == '<' && TextAt(pBuf + nAt + 1, _Current.TagStack[_Current.TagDepth]);

        extension(global::Native.XmlStreamScanner s)
        {
            internal int m_iRemLen { get => (int)(s.FilledLength - s.ReadPosition); set { _Current = s; s.EnsureChars(value); } }
            internal uint m_iSline { get => _StartLine; set => _StartLine = value; }
            internal bool UnsafeCompareShortN1_4(char* pBuf, uint nAt) => pBuf[nAt] == '<' && pBuf[nAt + 1] == '/' && TextAt(pBuf + nAt + 2, s.TagStack[s.TagDepth]);
        }

        extension(global::Native.XmlStreamScanner)
        {
            internal static bool UnsafeCompareShort1(char* pBuf, uint nAt) => pBuf[nAt] == '>';
            internal static bool UnsafeCompareShort2(char* pBuf, uint nAt) => pBuf[nAt] == '/' && pBuf[nAt + 1] == '>';
            internal static bool UnsafeCompareShortN2(char* pBuf, uint nAt, int nLen) => TextAt(pBuf + nAt, _Current.LastAttributeName) && pBuf[nAt + (uint)_Current.LastAttributeName.Length] == '=';
            internal static bool UnsafeCompareShortN1_2(char* pBuf, uint nAt, int nLen) => StartTagAt(pBuf, nAt);
            internal static bool UnsafeCompareLongN1(char* pBuf, uint nAt) => StartTagAt(pBuf, _Current.ReadPosition);
            internal static bool UnsafeCompareLongN2(char* pBuf, uint nAt, int nLen) => StartTagAt(pBuf, _Current.ReadPosition);
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/PHM_SUPERVISED_ENTITY_INTERFACE.cs: s.CurrentVXml is the text at the read position,
// compared with a start tag "<TAG" (XmlTag.lt_TAG) or an end tag "</TAG" (XmlTag.TAG_end); VXlError throws with the
// line; DTrace.Assert(CTX_ID == CTX_ID_Calc) opens ToXml / FromXml: the licence guard works out CTX_ID_Calc.
namespace ValreRex.Xml.Dialects.File_PHM_SUPERVISED_ENTITY_INTERFACE
{
    internal readonly unsafe struct VXmlText
    {
        readonly ushort* _Text;

        internal VXmlText(ushort* pText) { _Text = pText; }

        public static bool operator ==(VXmlText a, string sTag)
        {
            for (int i = 0; i < sTag.Length; i++)
            {
                if (a._Text[i] != sTag[i])
                {
                    return false;
                }
            }
            return true;
        }

        public static bool operator !=(VXmlText a, string sTag) => !(a == sTag);
        public override bool Equals(object o) => o is string sTag && this == sTag;
        public override int GetHashCode() => (int)(long)_Text;
    }

    internal static class XmlTag
    {
        internal const string ADMIN_DATA_end = "</ADMIN-DATA";
        internal const string ANNOTATIONS_end = "</ANNOTATIONS";
        internal const string BLUEPRINT_POLICYS_end = "</BLUEPRINT-POLICYS";
        internal const string CATEGORY_end = "</CATEGORY";
        internal const string CHECKPOINTS_end = "</CHECKPOINTS";
        internal const string DESC_end = "</DESC";
        internal const string INTRODUCTION_end = "</INTRODUCTION";
        internal const string IS_SERVICE_end = "</IS-SERVICE";
        internal const string LONG_NAME_end = "</LONG-NAME";
        internal const string NAMESPACES_end = "</NAMESPACES";
        internal const string SERVICE_KIND_end = "</SERVICE-KIND";
        internal const string SHORT_NAME_FRAGMENTS_end = "</SHORT-NAME-FRAGMENTS";
        internal const string SHORT_NAME_PATTERN_end = "</SHORT-NAME-PATTERN";
        internal const string SHORT_NAME_end = "</SHORT-NAME";
        internal const string VARIATION_POINT_end = "</VARIATION-POINT";
        internal const string lt_ADMIN_DATA = "<ADMIN-DATA";
        internal const string lt_ANNOTATIONS = "<ANNOTATIONS";
        internal const string lt_BLUEPRINT_POLICYS = "<BLUEPRINT-POLICYS";
        internal const string lt_CATEGORY = "<CATEGORY";
        internal const string lt_CHECKPOINTS = "<CHECKPOINTS";
        internal const string lt_DESC = "<DESC";
        internal const string lt_INTRODUCTION = "<INTRODUCTION";
        internal const string lt_IS_SERVICE = "<IS-SERVICE";
        internal const string lt_LONG_NAME = "<LONG-NAME";
        internal const string lt_NAMESPACES = "<NAMESPACES";
        internal const string lt_SERVICE_KIND = "<SERVICE-KIND";
        internal const string lt_SHORT_NAME = "<SHORT-NAME";
        internal const string lt_SHORT_NAME_FRAGMENTS = "<SHORT-NAME-FRAGMENTS";
        internal const string lt_SHORT_NAME_PATTERN = "<SHORT-NAME-PATTERN";
        internal const string lt_VARIATION_POINT = "<VARIATION-POINT";
    }

    internal static class DTrace
    {
        internal const int CTX_ID = 1;
        internal static int CTX_ID_Calc { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return CTX_ID; } }

        internal static void Assert(bool bCondition)
        {
            if (!bCondition)
            {
                throw new global::System.InvalidOperationException("DTrace.Assert");
            }
        }
    }

    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal VXmlText CurrentVXml => new VXmlText(s.CharBuffer + s.ReadPosition);
            internal void VXlError(global::ValreRex.Xml.Helper.Error eError, string sTag) => throw new global::ValreRex.Xml.Helper.XmlScanException(eError, sTag, s.LineNumber);
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/CONTAINER_I_PDU.cs writes its children as ToXml(sbXml, "TAG"): each with its own type,
// so with no xsi:type (the type name the writers compare with is the class name spelled with '-').
namespace ValreRex.Xml.Dialects.File_CONTAINER_I_PDU { internal static partial class DialectSupplement { extension(global::ValreRex.ASLL.ABSTRACT_OBJECTBase o) {
      internal void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) => o.ToXml(sbXml, sTag, o.GetType().Name.Replace('_', '-'));
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE.cs (the file had no dialect block)
namespace ValreRex.Xml.Dialects.FCRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint _p_ScanLength { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pBuffer => (char*)s.CharBuffer;
      internal int m_nXmlDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_ascElements => s.TagStack;
      internal string EscapeContext { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Position => s.LineNumber;
      internal void RepairPos(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(uint o) => s.IsTagEnd(o);
      internal void RepairList() => s.SkipWhitespaceAndComments();
      internal void SkipElement(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal bool ScanStartTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IP_SEC_IAM_REMOTE_SUBJECT.cs: s.M(...) tests the text at the read position (the position stays; Step / XS_ pass it):
// Xuu._LT ... opens the start tag "<TAG", Xuu.LT ... the end tag "</TAG" of the tag on top of s_aStackElements (each
// followed by the tag end), any other piece the attribute named in s_sPropertyName ("NAME="); the leading count and
// the letter pieces spell the same name. DbugCallTracker.Enter opens ToXml / FromXml: the licence guard.
namespace ValreRex.Xml.Dialects.File_IP_SEC_IAM_REMOTE_SUBJECT
{
    internal enum Xuu { _LT, LT, GT, A, C, D, E, F, G, H, I, L, M, N, O, R, S, T, U, V, Y, _M, __D, __N, __P, __R, __S, S_, T_, U_U_I_D }

    internal static class DbugCallTracker
    {
        internal readonly struct Scope : global::System.IDisposable
        {
            public void Dispose() { }
        }

        internal static Scope Enter(string sXml = null)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            return default;
        }
    }

    internal static unsafe partial class DialectSupplement
    {
        static bool TextAt(global::Native.XmlStreamScanner s, string sText, uint nAt)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (s.CharBuffer[s.ReadPosition + nAt + (uint)i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        extension(global::Native.XmlStreamScanner s)
        {
            internal char c => (char)s.CharBuffer[s.ReadPosition];
            internal char cNext => (char)s.CharBuffer[s.ReadPosition + 1];
            internal void XS_() => s.ReadPosition += (uint)s.LastAttributeName.Length + 1;
            internal bool M(int nCount, params Xuu[] aPieces) => s.M(aPieces);

            internal bool M(params Xuu[] aPieces)
            {
                if (aPieces[0] == Xuu._LT || aPieces[0] == Xuu.LT)
                {
                    string sTag = (aPieces[0] == Xuu._LT ? "<" : "</") + s.TagStack[s.TagDepth];
                    s.EnsureChars(sTag.Length + 1);
                    return TextAt(s, sTag, 0) && s.IsTagEnd((uint)sTag.Length);
                }
                string sName = s.LastAttributeName;
                s.EnsureChars(sName.Length + 1);
                return TextAt(s, sName, 0) && s.CharBuffer[s.ReadPosition + (uint)sName.Length] == '=';
            }
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/CommunicationConnectorRefConditional.cs reads the buffer through ScanBuffer (ASLL/ScanBuffer.cs,
// written for a scanner type that no file holds): the same reads at the read position of the 013 scanner. When
// ValreRex.ASLL.ScanBuffer is built, it answers first.
namespace ValreRex.Xml.Dialects.File_CommunicationConnectorRefConditional
{
    internal static unsafe class ScanBuffer
    {
        internal static ushort CharAt(global::Native.XmlStreamScanner scanr, uint offset) => scanr.CharBuffer[scanr.ReadPosition + offset];
        internal static uint UInt32At(global::Native.XmlStreamScanner scanr, uint offset) => *(uint*)(scanr.CharBuffer + scanr.ReadPosition + offset);
        internal static long Int64At(global::Native.XmlStreamScanner scanr, uint offset) => *(long*)(scanr.CharBuffer + scanr.ReadPosition + offset);
    }
}

// Names that single files use under their own dialect namespaces.
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3ROOT_DATA_PROTOTYPE_REF
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>An attribute ValreRex.ASLL/DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3ROOT_DATA_PROTOTYPE_REF.cs does not know: skip it (its name and value).</summary>
            internal void ErrorOnUnexpectedTag(string[] allowed) => s.ExpectEqualSign();
        }
    }
}

namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
{
    internal static partial class DialectSupplement
    {
        extension(global::ValreRex.Xml.Helper.XmlStreamWriter w)
        {
            /// <summary>The raw char stream DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.cs
            /// writes through: the writer itself (Write(char), Write(string) are its raw writes).</summary>
            internal global::ValreRex.Xml.Helper.XmlStreamWriter cStream => w;

            /// <summary>The line end after an element: the writer's own line end.</summary>
            internal void WriteLF() => w.WriteLine(string.Empty);
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/machine.cs: Test(literal) compares the literal at the read position and keeps the outcome;
// Seen(n) answers it and, when it matched, steps n chars on.
namespace ValreRex.Xml.Dialects.File_machine
{
    internal static unsafe partial class DialectSupplement
    {
        [global::System.ThreadStatic] static bool s_lastMatched;

        internal static void TestAt(global::Native.XmlStreamScanner s, string literal)
        {
            s.EnsureChars(literal.Length + 1);
            ushort* p = s.CharBuffer + s.ReadPosition;
            bool matched = true;
            for (int i = 0; i < literal.Length && matched; i++)
                matched = p[i] == literal[i];
            // a start tag must end where the literal ends (<SHORT-NAME is no match for <SHORT-NAME-FRAGMENTS)
            if (matched && literal.Length > 1 && literal[0] == '<' && literal[1] != '/')
                matched = s.IsTagEnd((uint)literal.Length);
            s_lastMatched = matched;
        }

        internal static bool SeenLast(global::Native.XmlStreamScanner s, long advance)
        {
            if (!s_lastMatched) return false;
            s.ReadPosition += (uint)advance;
            return true;
        }

        extension(global::Native.XmlStreamScanner s)
        {
            internal void Test(char c) => TestAt(s, c.ToString());
            /// <summary>The rest of an end tag after its name: blanks, then '>'.</summary>
            internal void ScanCompatibilitySpace() => s.ReadEndTagClose();
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_RECORD_ELEMENT_MAPPING.cs writes through sbXml.m_sbXml: the writer itself.
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_RECORD_ELEMENT_MAPPING
{
    internal static partial class DialectSupplement
    {
        extension(global::ValreRex.Xml.Helper.XmlStreamWriter w)
        {
            internal global::ValreRex.Xml.Helper.XmlStreamWriter m_sbXml => w;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF.cs
// writes through sbXml.Sxml (the writer itself) and names the DEST labels under its own bare name.
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF
{
    internal static partial class DialectSupplement
    {
        extension(global::ValreRex.Xml.Helper.XmlStreamWriter w)
        {
            internal global::ValreRex.Xml.Helper.XmlStreamWriter Sxml => w;
        }
    }

    internal static class LabelTables
    {
        internal static readonly string[] DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM_Labels = global::ValreRex.ASLL.EnumNames.DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM_Values;
    }
}

// 002_ASLL/src/ValreRex.ASLL/BUS_MIRROR_CHANNEL.cs
namespace ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>An attribute the class does not know: skip its name and value.</summary>
            internal void ScanAnyAttribute() => s.ExpectEqualSign();
            /// <summary>The rest of an end tag after its name: blanks, then '>'.</summary>
            internal void ScanTagEnd_order_ns_not_allowed() => s.ReadEndTagClose();
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/BUS_MIRROR_CHANNELCHANNELS.cs
namespace ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNELCHANNELS
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal void ScanTagEnd_order_ns_not_allowed() => s.ReadEndTagClose();
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/BUS_MIRROR_CHANNEL_MAPPING_CANSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_CANSHORT_NAME_FRAGMENTS
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal void ScanTagEnd_order_ns_not_allowed() => s.ReadEndTagClose();
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/RTE_PLUGIN_PROPS.cs: s.tA is the scanner's tag area (tA.Tag_ the top index, tA.Stack the
// pending end tags) and, handed to an XmlScanException, the line for the error context; RESERVED names the
// markup characters it writes.
namespace ValreRex.Xml.Dialects.File_RTE_PLUGIN_PROPS
{
    internal static partial class DialectSupplement
    {
        internal sealed class TagArea
        {
            readonly global::Native.XmlStreamScanner s;
            internal TagArea(global::Native.XmlStreamScanner scanner) { s = scanner; }
            internal int Tag_ { get => s.TagDepth; set => s.TagDepth = value; }
            internal string[] Stack => s.TagStack;
            public static implicit operator uint(TagArea a) => a.s.LineNumber;
        }
    }

    internal static class RESERVED
    {
        internal const char LT = '<';
        internal const char GT = '>';
        internal const char QUOT = '"';
        internal const char CR = '\r';
        internal const char LF = '\n';
    }
}

// 002_ASLL/src/ValreRex.ASLL/RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS.cs: calls the licence guard as SeDevTools.Timestamp(), keeps its time stamp in
// SeTrace._zRes1 and appends to the writer with sbXml.m_cXml += char / string.
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS
{
    internal static class SeTrace
    {
        internal static long _zRes1;
    }

    /// <summary>SeDevTools.Timestamp(): the spelling under which the file calls the library's licence guard at the
    /// start of ToXml / FromXml (see Guards.g.cs); it answers the time of the call.</summary>
    internal static class SeDevTools
    {
        internal static long Timestamp()
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            return global::System.DateTime.UtcNow.Ticks;
        }
    }

    internal static partial class DialectSupplement
    {
        internal readonly struct CharSink
        {
            readonly global::ValreRex.Xml.Helper.XmlStreamWriter w;
            internal CharSink(global::ValreRex.Xml.Helper.XmlStreamWriter writer) { w = writer; }
            public static CharSink operator +(CharSink a, char c) { a.w.Append(c); return a; }
            public static CharSink operator +(CharSink a, string s) { a.w.Append(s); return a; }
        }

        extension(global::ValreRex.Xml.Helper.XmlStreamWriter w)
        {
            internal CharSink m_cXml { get => new CharSink(w); set { } }
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/RUNNABLE_ENTITY_PointLists.cs: Word0.X is the start of the child's start tag ("<X"), Word1a.X of its
// end tag ("</X"); Back(word) says the next child is not that start tag (the list ends), Is(word) that the end tag is there.
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_PointLists
{
    internal static class Word0
    {
        internal const string VARIABLE_ACCESS = "<VARIABLE-ACCESS";
        internal const string EXTERNAL_TRIGGERING_POINT = "<EXTERNAL-TRIGGERING-POINT";
    }

    internal static class Word1a
    {
        internal const string VARIABLE_ACCESS = "</VARIABLE-ACCESS";
        internal const string EXTERNAL_TRIGGERING_POINT = "</EXTERNAL-TRIGGERING-POINT";
    }

    internal static unsafe partial class DialectSupplement
    {
        static bool At(global::Native.XmlStreamScanner s, string word)
        {
            ushort* p = s.CharBuffer + s.ReadPosition;
            for (int i = 0; i < word.Length; i++)
                if (p[i] != word[i]) return false;
            return true;
        }

        extension(global::Native.XmlStreamScanner s)
        {
            internal bool Back(string startTag) => !(At(s, startTag) && s.IsTagEnd((uint)startTag.Length));
            internal bool Is(string endTag) => At(s, endTag);
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/SimpleTypes_TRANSFER-TRIGGER.cs: the element-content labels of its five enums (index = enum value), under XmlHelper.
namespace ValreRex.Xml.Dialects.File_SimpleTypes_TRANSFER_TRIGGER
{
    internal static class XmlHelper
    {
        internal static readonly string[] sTRANSFER_PROPERTY_ENUM__SIMPLE_EnumStrings = { "PENDING", "TRIGGERED", "TRIGGERED-ON-CHANGE", "TRIGGERED-ON-CHANGE-WITHOUT-REPETITION", "TRIGGERED-WITHOUT-REPETITION" }; // TRANSFER_PROPERTY_ENUM__SIMPLE
        internal static readonly string[] sTRANSFORMER_CLASS_ENUM__SIMPLE_EnumStrings = { "CUSTOM", "SAFETY", "SECURITY", "SERIALIZER" }; // TRANSFORMER_CLASS_ENUM__SIMPLE
        internal static readonly string[] sTRANSMISSION_MODE_DEFINITION_ENUM__SIMPLE_EnumStrings = { "CYCLIC", "CYCLIC-AND-ON-CHANGE", "TRIGGERED" }; // TRANSMISSION_MODE_DEFINITION_ENUM__SIMPLE
        internal static readonly string[] sTRANSPORT_LAYER_PROTOCOL_ENUM__SIMPLE_EnumStrings = { "TCP", "UDP" }; // TRANSPORT_LAYER_PROTOCOL_ENUM__SIMPLE
        internal static readonly string[] sTRIGGER_MODE__SIMPLE_EnumStrings = { "DYNAMIC-PART-TRIGGER", "NONE", "STATIC-OR-DYNAMIC-PART-TRIGGER", "STATIC-PART-TRIGGER" }; // TRIGGER_MODE__SIMPLE
    }
}

// 002_ASLL/src/ValreRex.ASLL/CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF.cs:
// its markup characters and DEST labels (index = enum value) under XmlParser.
namespace ValreRex.Xml.Dialects.File_CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF
{
    internal static class XmlParser
    {
        internal const char CHAR_EQUAL = '=';
        internal const char CHAR_GREATER = '>';
        internal static readonly string[] SERVICE_NEEDS__SUBTYPES_ENUMascii = { "BSW-MGR-NEEDS", "COM-MGR-USER-NEEDS", "CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS", "CRYPTO-KEY-MANAGEMENT-NEEDS", "CRYPTO-NEEDS", "CRYPTO-SERVICE-JOB-NEEDS", "CRYPTO-SERVICE-NEEDS", "DIAGNOSTIC-CAPABILITY-ELEMENT", "DIAGNOSTIC-CLEAR-CONDITION-NEEDS", "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS", "DIAGNOSTIC-COMPONENT-NEEDS", "DIAGNOSTIC-CONTROL-NEEDS", "DIAGNOSTIC-ENABLE-CONDITION-NEEDS", "DIAGNOSTIC-EVENT-INFO-NEEDS", "DIAGNOSTIC-EVENT-MANAGER-NEEDS", "DIAGNOSTIC-EVENT-NEEDS", "DIAGNOSTIC-GENERIC-UDS-NEEDS", "DIAGNOSTIC-INDICATOR-NEEDS", "DIAGNOSTIC-IO-CONTROL-NEEDS", "DIAGNOSTIC-OPERATION-CYCLE-NEEDS", "DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS", "DIAGNOSTIC-RESPONSE-ON-EVENT-NEEDS", "DIAGNOSTIC-ROUTINE-NEEDS", "DIAGNOSTIC-STORAGE-CONDITION-NEEDS", "DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS", "DIAGNOSTIC-VALUE-NEEDS", "DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS", "DLT-USER-NEEDS", "DO-IP-ACTIVATION-LINE-NEEDS", "DO-IP-GID-NEEDS", "DO-IP-GID-SYNCHRONIZATION-NEEDS", "DO-IP-POWER-MODE-STATUS-NEEDS", "DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS", "DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS", "DO-IP-SERVICE-NEEDS", "DTC-STATUS-CHANGE-NOTIFICATION-NEEDS", "ECU-STATE-MGR-USER-NEEDS", "ERROR-TRACER-NEEDS", "FUNCTION-INHIBITION-AVAILABILITY-NEEDS", "FUNCTION-INHIBITION-NEEDS", "FURTHER-ACTION-BYTE-NEEDS", "GLOBAL-SUPERVISION-NEEDS", "HARDWARE-TEST-NEEDS", "IDS-MGR-CUSTOM-TIMESTAMP-NEEDS", "IDS-MGR-NEEDS", "INDICATOR-STATUS-NEEDS", "J-1939-DCM-DM-19-SUPPORT", "J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS", "J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS", "NV-BLOCK-NEEDS", "OBD-CONTROL-SERVICE-NEEDS", "OBD-INFO-SERVICE-NEEDS", "OBD-MONITOR-SERVICE-NEEDS", "OBD-PID-SERVICE-NEEDS", "OBD-RATIO-DENOMINATOR-NEEDS", "OBD-RATIO-SERVICE-NEEDS", "SECURE-ON-BOARD-COMMUNICATION-NEEDS", "SERVICE-NEEDS", "SUPERVISED-ENTITY-CHECKPOINT-NEEDS", "SUPERVISED-ENTITY-NEEDS", "SYNC-TIME-BASE-MGR-USER-NEEDS", "V-2-X-FAC-USER-NEEDS", "V-2-X-M-USER-NEEDS", "VENDOR-SPECIFIC-SERVICE-NEEDS", "WARNING-INDICATOR-REQUESTED-BIT-NEEDS" }; // SERVICE_NEEDS__SUBTYPES_ENUM
    }
}

// 002_ASLL/src/ValreRex.ASLL/ECU-INSTANCE-ASSOCIATED-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS.cs: its markup characters.
namespace ValreRex.Xml.Dialects.File_ECU_INSTANCE_ASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS
{
    internal static class XmlCharacter
    {
        internal const char CARRIAGE_RETURN = '\r';
        internal const char LINE_FEED = '\n';
        internal const char LESS_THAN = '<';
        internal const char GREATER_THAN = '>';
    }
}

// 002_ASLL/src/ValreRex.ASLL/R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.cs:
// TextUtl.StrCmp(chars, at, codes...) says the chars from index at are the given character codes.
namespace ValreRex.Xml.Dialects.File_R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
{
    internal static unsafe class TextUtl
    {
        internal static bool StrCmp(char* chars, uint at, params int[] codes)
        {
            for (int i = 0; i < codes.Length; i++)
                if (chars[at + i] != codes[i]) return false;
            return true;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/SECURE-ON-BOARD-COMMUNICATION-NEEDSSHORT-NAME-FRAGMENTS.cs: four UTF-16 chars of the scan
// buffer read as one 64-bit value (i64) for its tag-name compares.
namespace ValreRex.Xml.Dialects.File_SECURE_ON_BOARD_COMMUNICATION_NEEDSSHORT_NAME_FRAGMENTS
{
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
    internal struct LongLongUnion
    {
        [global::System.Runtime.InteropServices.FieldOffset(0)] internal long i64;
    }
}

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF.cs: asserts AutosarStartup.m_Startup at the start of ToXml / FromXml,
// its spelling of the library's licence guard (see Guards.g.cs), and names its DEST labels under its own bare name.
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF
{
    internal static class AutosarStartup
    {
        internal static bool m_Startup { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; } }
    }

    internal static class LabelTables
    {
        internal static readonly string[] m_SYSTEM_SIGNAL_GROUP__SUBTYPES_TxTable = { "SYSTEM-SIGNAL-GROUP" }; // SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM
    }
}

// 002_ASLL/src/ValreRex.ASLL/REST_ENDPOINT_PUT.cs: VMD.ASSERT(condition, error or exception) throws when the condition
// fails; S_xmlInitialize, asserted at the start of ToXml / FromXml, is its spelling of the library's licence guard.
namespace ValreRex.Xml.Dialects.File_REST_ENDPOINT_PUT
{
    internal static class VMD
    {
        internal static void ASSERT(bool condition, global::ValreRex.Xml.Helper.Error error)
        {
            if (!condition) throw new global::ValreRex.Xml.Helper.XmlScanException(error);
        }

        internal static void ASSERT(bool condition, global::System.Exception exception)
        {
            if (!condition) throw exception;
        }
    }

    internal static class Names_tb3
    {
        internal static bool S_xmlInitialize { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; } }
    }
}

// 002_ASLL/src/ValreRex.ASLL/ServiceinstancetoportprototypemappingServiceinstanceref.cs:
// xS(writer, value) writes an attribute value escaped.
namespace ValreRex.Xml.Dialects.File_ServiceinstancetoportprototypemappingServiceinstanceref
{
    internal static class Names_tb3
    {
        internal static void xS(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string value) => sbXml.WriteEscaped(value);
    }
}

// Dialect members and per-file names of single files. Each block serves the one file named
// above it; the guard spellings forward to the one licence guard, VToolbox.require.

// 002_ASLL/src/ValreRex.ASLL/CP_SOFTWARE_CLUSTER_REF_CONDITIONAL.cs: `if (this.bSetUpXml) this.SetUpXml();` opens ToXml: the licence guard
namespace ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_REF_CONDITIONAL { internal static partial class DialectSupplement { extension(global::ValreRex.ASLL.ARObjectBase o) {
      internal bool bSetUpXml => true;
      internal void SetUpXml() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} } }

// 002_ASLL/src/ValreRex.ASLL/R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF.cs (R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF): the char codes its writer writes
namespace ValreRex.Xml.Dialects.File_R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF { internal static partial class DialectSupplement {
      extension(global::ValreRex.ASLL.Constants) {
          internal static char CHR_CODE_CR => '\r';
          internal static char CHR_CODE_LF => '\n';
          internal static char CHR_CODE_LT => '<';
          internal static char CHR_CODE_GT => '>';
          internal static char CHR_CODE_QUOTE => '"';
      }
      internal static global::ValreRex.Xml.Helper.XmlStreamWriter WriteUnicodeChar(this global::ValreRex.Xml.Helper.XmlStreamWriter w, char c) => w.Append(c);
} }

// 002_ASLL/src/ValreRex.ASLL/DO-IP-ENTITY-ROLE-ENUM.cs: the column the reader is at (chars since the last line
// break); it follows the read position, so the reader's own `+= 1` at a consumed '>' leaves nothing to store
namespace ValreRex.Xml.Dialects.File_DO_IP_ENTITY_ROLE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint LineIncrIndex
      {
          get { uint i = s.ReadPosition; while (i > 0 && s.CharBuffer[i - 1] != '\n') i--; return s.ReadPosition - i; }
          set { }
      }
} } }

// 002_ASLL/src/ValreRex.ASLL/fieldshortnamefragments.cs: the writer's char pairs and triples (Solver's chars)
namespace ValreRex.Xml.Dialects.File_fieldshortnamefragments { internal static class WriterSupplement {
      internal static global::ValreRex.Xml.Helper.XmlStreamWriter addStrChar(this global::ValreRex.Xml.Helper.XmlStreamWriter w, char a0, char a1) { w.Append(a0); return w.Append(a1); }
      internal static global::ValreRex.Xml.Helper.XmlStreamWriter addStrChar(this global::ValreRex.Xml.Helper.XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); return w.Append(a2); }
} }

// 002_ASLL/src/ValreRex.ASLL/BLUEPRINT_POLICY_SINGLE.cs: the argument checks that open ToXml / FromXml (the
// place of the licence guard): the licence guard, then the check
namespace ValreRex.Xml.Dialects.File_BLUEPRINT_POLICY_SINGLE { internal static class Debug2 {
      internal static void ThrowIfTrue(bool condition) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); if (condition) throw new global::System.ArgumentException("argument check failed"); }
      internal static void ThrowIfFalse(bool condition) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); if (!condition) throw new global::System.ArgumentException("argument check failed"); }
} }

// 002_ASLL/src/ValreRex.ASLL/ROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS.cs: InputLong[i] / InputUInt[i] read 4 / 2 chars at char
// index i as one value (first char in the low bits); Scan<char>() skips blanks and comments
namespace ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS {
  internal readonly unsafe struct Chars64 { readonly ushort* p; internal Chars64(ushort* p) { this.p = p; } internal ulong this[long i] => *(ulong*)(p + i); }
  internal readonly unsafe struct Chars32 { readonly ushort* p; internal Chars32(ushort* p) { this.p = p; } internal uint this[long i] => *(uint*)(p + i); }
  internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal Chars32 InputUInt => new Chars32(s.CharBuffer);
      internal void Scan<T>() => s.SkipWhitespaceAndComments();
  } }
}

// 002_ASLL/src/ValreRex.ASLL/MULTIDIMENSIONAL_TIME.cs: Kernel.SafetyCheck() opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.File_MULTIDIMENSIONAL_TIME { internal static partial class DialectSupplement { extension(global::ValreRex.ASLL.Kernel) {
      internal static void SafetyCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING.cs: oop.ExecClass(tag, n[, this]) opens ToXml / FromXml: the
// licence guard; the writer's recursion error
namespace ValreRex.Xml.Dialects.File_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING {
  internal static partial class DialectSupplement { extension(global::ValreRex.Toolbox.DevTools.oop) {
      internal static void ExecClass(string sTag, int n, object o = null) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
  } }
  internal class XmlException : global::ValreRex.Xml.Helper.XmlScanException {
      internal XmlException(global::ValreRex.Xml.Helper.Error e, string s1, int nDepth) : base(e, s1, (uint)nDepth) { }
  }
}

// 002_ASLL/src/ValreRex.ASLL/PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGSHORT-NAME-FRAGMENTS.cs: C(o) reads 2 chars at offset o from the
// read position as one value (first char in the low bits); Cns(a, n) compares the next n chars with a
namespace ValreRex.Xml.Dialects.File_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int C(long o = 0) => *(int*)(s.CharBuffer + s.ReadPosition + o);
      internal bool Cns(char[] a, long n) { for (long k = 0; k < n; k++) if (s.CharBuffer[s.ReadPosition + k] != a[k]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/NV_PROVIDE_COM_SPEC.cs (NV-PROVIDE-COM-SPEC): the end of the start tag after its attributes
// (false at "/>"), the rest of an unknown attribute, the escaping attribute writer
namespace ValreRex.Xml.Dialects.File_NV_PROVIDE_COM_SPEC {
  internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndElement() => s.SkipAttributesUntilTagEnd();
      internal void ScanAttributeRest() => s.ExpectEqualSign();
  } }
  internal static class WriterSupplement {
      internal static void AppendXmlAttributeEncode(this global::ValreRex.Xml.Helper.XmlStreamWriter w, string a0) => w.WriteEscaped(a0);
  }
}

// 002_ASLL/src/ValreRex.ASLL/NV_PROVIDE_COM_SPECVARIABLE_REF.cs (NV-PROVIDE-COM-SPECVARIABLE-REF): the rest of an unknown attribute, the
// escaping attribute writer
namespace ValreRex.Xml.Dialects.File_NV_PROVIDE_COM_SPECVARIABLE_REF {
  internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeRest() => s.ExpectEqualSign();
  } }
  internal static class WriterSupplement {
      internal static void AppendXmlAttributeEncode(this global::ValreRex.Xml.Helper.XmlStreamWriter w, string a0) => w.WriteEscaped(a0);
  }
}

// Dialect members that single files use under their own names.

// 002_ASLL/src/ValreRex.ASLL/DISPLAY-FORMAT-STRING.cs: after stepping over a start tag's '>' the file moves on the
// mark up to which line breaks were counted; the scanner counts line breaks itself as it skips them, so the mark has
// nothing left to do (a '>' is no line break).
namespace ValreRex.Xml.Dialects.File_DISPLAY_FORMAT_STRING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint LineIncrIndex { get => s.ReadPosition; set { } }
} } }

// 002_ASLL/src/ValreRex.ASLL/FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF.cs: XmlStreamWriter.XmlEncoder(w, s) writes s escaped
namespace ValreRex.Xml.Dialects.File_FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF { internal static class WriterSupplement { extension(global::ValreRex.Xml.Helper.XmlStreamWriter) {
      internal static void XmlEncoder(global::ValreRex.Xml.Helper.XmlStreamWriter w, string s) => w.WriteEscaped(s);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT.cs: the text that stands before the next choice
// item (null when an element follows), put in front of a text item; the switch of the pattern checks at set
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT { internal static unsafe partial class DialectSupplement {
    extension(global::Native.XmlStreamScanner s) {
      internal string ScanModelPrefix() => s.ReadOptionalText();
    }
    extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool PatternChecking => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
    }
} }

// 002_ASLL/src/ValreRex.ASLL/TIME_VALUE_VALUE_VARIATION_POINT.cs: the switch of the pattern checks at set; the text of a mixed text item
// under the name m_s; the XML names of BINDING-TIME under ValreRex.Xml.Helper.Enums (only this file names that class)
namespace ValreRex.Xml.Dialects.File_TIME_VALUE_VALUE_VARIATION_POINT { internal static partial class DialectSupplement {
    extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool Validate => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
    }
    extension(global::ValreRex.Xml.Helper.XString x) {
      internal string m_s { get => x.Text; set => x.Text = value; }
    }
} }
namespace ValreRex.Xml.Helper
{
    internal static partial class Enums
    {
        internal static readonly string[] eBINDING_TIME_ENUM__SIMPLE = global::ValreRex.ASLL.EnumTables.BINDING_TIME_ENUM__SIMPLE_Items;
    }
}

// 002_ASLL/src/ValreRex.ASLL/R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF.cs:
// TextUtl.StrCmp(chars, at, codes...) says the chars from index at are the given character codes.
namespace ValreRex.Xml.Dialects.File_R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF
{
    internal static unsafe class TextUtl
    {
        internal static bool StrCmp(char* chars, uint at, params int[] codes)
        {
            for (int i = 0; i < codes.Length; i++)
                if (chars[at + i] != codes[i]) return false;
            return true;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGCOMMUNICATION-RESOURCE-REF.cs: buffer chars at the read
// position compared with UTF-16 constants (first char in the low bits): w one char, C() two, Cl(o) four from offset o
namespace ValreRex.Xml.Dialects.File_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGCOMMUNICATION_RESOURCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char w => (char)s.CharBuffer[s.ReadPosition];
      internal uint C() => *(uint*)(s.CharBuffer + s.ReadPosition);
      internal long Cl() => *(long*)(s.CharBuffer + s.ReadPosition);
      internal long Cl(long o) => *(long*)(s.CharBuffer + s.ReadPosition + o);
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF.cs: xconst.Length(text), the room an attribute value takes at most
// once escaped (8 chars each, as the other writers reckon it; none when absent)
namespace ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF
{
    internal static class xconst
    {
        internal static int Length(string s) => s == null ? 0 : s.Length * 8;
    }
}

// 002_ASLL/src/ValreRex.ASLL/SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING.cs: closes the start tag after its attributes
namespace ValreRex.Xml.Dialects.File_SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPING { internal static class WriterSupplement {
    internal static global::ValreRex.Xml.Helper.XmlStreamWriter XmlwriteTagOpenClose(this global::ValreRex.Xml.Helper.XmlStreamWriter w) { w.Write('>'); return w; }
} }

// Scanner dialect members of single files that their blocks in Dialects.g.cs lack: each maps the file's own name onto the
// role it plays in Native.XmlStreamScanner (013), or onto the helper the file names.

// 002_ASLL/src/ValreRex.ASLL/DISCOVERY-TECHNOLOGY-ENUM.cs: a column count the file advances at a consumed '>'
// (not a line break); the scanner keeps none, so it stores nothing (as its sibling DISPLAY-PRESENTATION-ENUM.cs, F3429)
namespace ValreRex.Xml.Dialects.File_DISCOVERY_TECHNOLOGY_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint LineIncrIndex { get => 0; set { } }
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT.cs: whether values are checked against
// their patterns when set (SHORT_LABELCheck, BASECheck, ...); the text of a mixed-content item (an XString, read by ScanString)
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT { internal static partial class DialectSupplement {
  extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool ValidateValues => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string Value { get => x.Text; set => x.Text = value; }
  }
} }

// 002_ASLL/src/ValreRex.ASLL/STATE_DEPENDENT_STARTUP_CONFIGSTARTUP_CONFIG_REF.cs: the object check that opens ToXml (the licence guard, see Guards.LineTraceVerificationClassInit.cs)
// and, at FromXml, whether the text is an XML element (its first non-blank char is '<')
namespace ValreRex.Xml.Dialects.File_STATE_DEPENDENT_STARTUP_CONFIGSTARTUP_CONFIG_REF { internal static partial class DialectSupplement {
  extension(global::ValreRex.ASLL.ARObjectBase o) {
      internal bool ObjCheck()
      {
          global::ValreRex.ASLL.VToolbox.INSTANCE.require();
          return o != null;
      }
  }
  extension(global::Native.XmlStreamScanner) {
      internal static bool IsXmlObjectSentence(string sXml)
      {
          global::ValreRex.ASLL.VToolbox.INSTANCE.require();
          return sXml != null && sXml.TrimStart().StartsWith("<", global::System.StringComparison.Ordinal);
      }
  }
} }

// 002_ASLL/src/ValreRex.ASLL/WAIT_POINTTRIGGER_REF.cs: ContractUtils.requires(cond, SOURCEINFO.pos, msg)
// opens ToXml / FromXml: the licence guard, then the precondition (refused with msg and the calling method)
namespace ValreRex.Xml.Dialects.File_WAIT_POINTTRIGGER_REF
{
    internal static class ContractUtils
    {
        internal static void requires(bool bCondition, string sPos, string sMessage)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            if (!bCondition)
            {
                throw new global::System.InvalidOperationException(sMessage + " at " + sPos);
            }
        }
    }

    internal static class SOURCEINFO
    {
        /// <summary>The method that names SOURCEINFO.pos.</summary>
        internal static string pos
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                global::System.Reflection.MethodBase m = new global::System.Diagnostics.StackFrame(1).GetMethod();
                return m == null ? "?" : m.DeclaringType?.Name + "." + m.Name;
            }
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/SimpleTypes_MODE-NATIVE.cs: xh.oop.SetClass(null) opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.File_SimpleTypes_MODE_NATIVE
{
    internal static class xh
    {
        internal static class oop
        {
            internal static void SetClass(object oClass) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/R_PORT_PROTOTYPE_PROPS.cs: a char written as it is (WriteUnicodeChar(Constants.CHR_CODE_*))
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_PROPS { internal static class WriterSupplement {
      internal static global::ValreRex.Xml.Helper.XmlStreamWriter WriteUnicodeChar(this global::ValreRex.Xml.Helper.XmlStreamWriter w, char c) { w.Write(c); return w; }
} }

// 002_ASLL/src/ValreRex.ASLL/TTCAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS.cs: the element being read, the context of a scan error
namespace ValreRex.Xml.Dialects.File_TTCAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string m_sCurNS => s.TagStack[s.TagDepth];
} } }

// 002_ASLL/src/ValreRex.ASLL/CommunicationConnectorRefConditionalCommunicationConnectorRef.cs reads the buffer through ScanBuffer
// (ASLL/ScanBuffer.cs, written for a scanner type that no file holds): the same reads at the read position of the 013
// scanner, as F887 (above) for its sibling. When ValreRex.ASLL.ScanBuffer is built, it answers first.
namespace ValreRex.Xml.Dialects.File_CommunicationConnectorRefConditionalCommunicationConnectorRef
{
    internal static unsafe class ScanBuffer
    {
        internal static ushort CharAt(global::Native.XmlStreamScanner scanr, uint offset) => scanr.CharBuffer[scanr.ReadPosition + offset];
        internal static uint UInt32At(global::Native.XmlStreamScanner scanr, uint offset) => *(uint*)(scanr.CharBuffer + scanr.ReadPosition + offset);
        internal static long Int64At(global::Native.XmlStreamScanner scanr, uint offset) => *(long*)(scanr.CharBuffer + scanr.ReadPosition + offset);
    }
}

// Dialect members and file-local names of single files (each in the file's own namespace).

// ValreRex.ASLL/FM_FEATURE_MAPMAPPINGS.cs: after "</FM-FEATURE-MAP-ELEMENT" a character other than '>' closes the end tag
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_MAPMAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttr() => s.ReadEndTagClose();
} } }

// ValreRex.ASLL/SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS.cs: the start tag's
// attributes up to '>' (true) or "/>" (false); the writer keeps no tag stack, and ToXml(sbXml, sTag, sParentTag) does not
// read the parent tag
namespace ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTill_Char_ExcludeOrEndTag<TOptions>(char cEnd, TOptions options) => s.SkipAttributesUntilTagEnd();
  }
  extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal string GetLevelTag() => null;
  }
} }

// FM-FEATUREATTRIBUTE-DEFS.cs: SetPuffer(n) makes n characters readable; ReflectTools (inside a Debug.Assert): the name of
// the method's class
namespace ValreRex.Xml.Dialects.File_FM_FEATUREATTRIBUTE_DEFS
{
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SetPuffer(long n) => s.EnsureChars((int)n);
    } }

    internal static class ReflectTools
    {
        internal static string GetClassName(global::System.Reflection.MethodBase m) => m?.DeclaringType?.Name;
    }
}

// ValreRex.ASLL/PROCESS_TO_MACHINE_MAPPINGPROCESS_REF.cs: DEST's XML name written from a pinned, null-terminated string
namespace ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPINGPROCESS_REF { internal static unsafe partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal void Append(char* p) { while (*p != '\0') w.Append(*p++); }
} } }

// ValreRex.ASLL/DLT_MESSAGE_COLLECTION_SET.cs: the scanner under the hashed names of its generator (as in F4 and F48)
namespace ValreRex.Xml.Dialects.File_DLT_MESSAGE_COLLECTION_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint __nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* __nc02178d24f5ed778c06f45b1 => (char*)s.CharBuffer;
      internal int __n422bc3492ff34cb974613531 { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] __n47583fe7b7ca5a7c666238e6 => s.TagStack;
      internal string __n24ab43d3dfc57203cd8291af { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint __nc56c8504fd170a4b9af90909 => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal bool __nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal void __ne0e72642323c3b9944a1ee93(string t) => s.ThrowEndTagMismatch(t);
      internal void __nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
} } }

// ValreRex.ASLL/_IDS_COMMON_ELEMENT_REF_CONDITIONAL.cs: ASCert.IsTrue(OOPUrsprung.td_) opens ToXml / FromXml: td_ is
// the licence state (the licence guard), IsTrue refuses a false one
namespace ValreRex.Xml.Dialects.File__IDS_COMMON_ELEMENT_REF_CONDITIONAL
{
    internal static class OOPUrsprung
    {
        internal static bool td_ { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; } }
    }
}

// ValreRex.ASLL/BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs: new __ASLL_XmlHelp.XmlContext() opens
// ToXml / FromXml: the licence guard (as its sibling in F2552)
namespace ValreRex.Xml.Dialects.File_BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF { internal static class __ASLL_XmlHelp { internal sealed class XmlContext {
      internal XmlContext() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} } }

// ValreRex.ASLL/GLOBAL_SUPERVISION_NEEDS.cs: the message of the Debug.Assert around ASAL.ASAL.RootElement (Guards.ASCert.cs)
namespace ValreRex.Xml.Dialects.File_GLOBAL_SUPERVISION_NEEDS
{
    internal static class NotRootTagException
    {
        internal const string Message = "The licence check at the root element failed";
    }
}

// Scanner dialect members of single files that their blocks in Dialects.g.cs lack.

// 002_ASLL/src/ValreRex.ASLL/DTC-FORMAT-TYPE-ENUM.cs: the column count the file advances past a tag's '>'; the 013
// scanner keeps line numbers only (a tag end is no line break), so the count has nothing to move and reads 0
namespace ValreRex.Xml.Dialects.File_DTC_FORMAT_TYPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint LineIncrIndex { get => 0; set { } }
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_ELEMENTSHORT_NAME_FRAGMENTS.cs: DEST read against its label table; after the leading blanks (ScanTrimWhiteSpace)
// the text builder reads the element's text up to the next tag
namespace ValreRex.Xml.Dialects.File_HW_ELEMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal global::Native.XmlStreamScanner m_sBuilder => s;
      internal string ScanTrim() => s.ReadString();
} } }

// ASLL/gen/Src/ARRefBase_derived_classes/R-PORT-PROTOTYPE-...-REFCONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF_.cs
// (as its built sibling ...-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF_.cs): the start of the attribute loop skips white space;
// the start tag's end ('>' = content follows, "/>" = empty); the element text up to '<'; ScanCharAndPos('/') checks that
// the end tag "</" follows; ToXmlStart writes '<', the tag and the xsi:type of a derived use
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF_ {
  internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanStartTag() => s.SkipWhitespaceAndComments();
      internal string ReadUntil(char c) => s.ReadString();
      internal void ScanCharAndPos(char c)
      {
          s.EnsureChars(2);
          if (s.CharBuffer[s.ReadPosition] != '<' || s.CharBuffer[s.ReadPosition + 1] != c)
              throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.InvalidETagFormat, s.LineNumber);
      }
  } }
  internal static class LabelTables {
      private const string XmlType = "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF";
      internal static void ToXmlStart(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
          sbXml.Append('<');
          sbXml.Append(sTag);
          if (sType != XmlType) sbXml.Append(" xsi:type=\"" + XmlType + "\"");
      }
  }
}

// ValreRex.ASLL/COM_OFFER_SERVICE_GRANT.DESIGN_REF.cs: the XML names of COM_OFFER_SERVICE_GRANT_DESIGN__SUBTYPES_ENUM (DEST, index =
// enum value), written and read through the attribute's label lookup
namespace ValreRex.Xml.Dialects.File_COM_OFFER_SERVICE_GRANT_DESIGN_REF {
  internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumEncodedString(string[] l) => s.ReadAttributeEnumIndex(l);
  } }
  internal static class LabelTables { internal static readonly string[] COM_OFFER_SERVICE_GRANT_DESIGN__SUBTYPES = { "COM-OFFER-SERVICE-GRANT-DESIGN" }; }
}

// ValreRex.ASLL/STD-CPP-IMPLEMENTATION-DATA-TYPETYPE-REFERENCE-REF.cs: Scan(labels) reads DEST
// against its label table (Scan(n) makes n chars available)
namespace ValreRex.Xml.Dialects.File_STD_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Scan(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// ValreRex.ASLL/CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM.cs (as its built sibling CRYPTO_CERTIFICATE_FORMAT_ENUM.cs):
// the element text read as a literal of T; the XML names of CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM__SIMPLE (index = enum value)
namespace ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM {
  internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal T GetValueSimple<T>(string[] labels, string[] encoded) where T : struct, global::System.Enum => (T)(object)s.ReadEnumIndex(labels);
  } }
  internal static class LabelTables {
      internal static readonly string[] CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM__ENCODED = { "ECC", "RSA" };
  }
}

// ValreRex.ASLL/CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING.cs (using static): the sizes its writer reserves room for: the
// markup around a tag or an attribute ("<", "</", ">", quotes, "=", CR LF) and the xsi:nil attribute
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING { internal static class LabelTables {
      internal const int MINIMAL_XML_OVERHEAD = 8;
      internal const string XSI_NIL = " xsi:nil=\"true\"";
} }

// ValreRex.ASLL/TD_CP_SOFTWARE_CLUSTER_MAPPING.cs: after a child's end-tag name, blanks and the closing '>'
namespace ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagClose() => s.ReadEndTagClose();
} } }

// ValreRex.ASLL/SWC_BSW_RUNNABLE_MAPPING.cs: the XML names of MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM (DEST, index = enum value)
namespace ValreRex.Xml.Dialects.File_SWC_BSW_RUNNABLE_MAPPING { internal static class LabelTables {
      internal static readonly string[] aDescMODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM = { "MODE-DECLARATION-GROUP-PROTOTYPE" };
} }

// ValreRex.ASLL/DATA_TYPE_MAPPING_SET.cs: the debug argument checks of its entries: an object argument is given; a string
// argument has at least nMinLength chars (a minimum of 0 also lets null pass; the character-class letters are not checked)
namespace ValreRex.Xml.Dialects.File_DATA_TYPE_MAPPING_SET { internal static class LabelTables {
      internal static bool StringValidate(object value, string sName, string sMethod) => value != null;
      internal static bool StringValidate(string value, int nMinLength, string sClasses, string sName, string sMethod)
          => nMinLength == 0 || (value != null && value.Length >= nMinLength);
} }

// ValreRex.ASLL/DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF.cs: DEST written as the XML name its enum value indexes
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF { internal static class WriterSupplement { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal void WriteEnum(int i, string[] labels) => w.Append(labels[i]);
} } }

// ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF.cs (using static): the XML names of DIAGNOSTIC_EVENT__SUBTYPES_ENUM (DEST,
// index = enum value) it writes and reads; XmlEncoder.Encode writes an attribute value with the XML special chars escaped
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF { internal static class LabelTables {
      internal static readonly string[] DIAGNOSTIC_EVENT__SUBTYPES_ENUM_ToS = { "DIAGNOSTIC-EVENT" };
      internal static readonly string[] DIAGNOSTIC_EVENT__SUBTYPES_ENUM_ss = DIAGNOSTIC_EVENT__SUBTYPES_ENUM_ToS;
      internal static class XmlEncoder
      {
          internal static void Encode(string value, global::ValreRex.Xml.Helper.XmlStreamWriter sbXml) => sbXml.WriteEscaped(value);
      }
} }

// ROLE_BASED_RESOURCE_DEPENDENCY.cs (as its built RESOURCE-REF): IsNextCharEqualTo(c...) with more than three chars compares
// the next chars in order (the 1- to 3-char forms are above, F3462)
namespace ValreRex.Xml.Dialects.File_ROLE_BASED_RESOURCE_DEPENDENCY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNextCharEqualTo(params char[] a) { for (int i = 0; i < a.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != a[i]) return false; return true; }
} } }

// ValreRex.ASLL/BUILD_ACTIONFOLLOW_UP_ACTION_REFSFOLLOW_UP_ACTION_REF.cs: the XML names of BUILD_ACTION__SUBTYPES_ENUM (DEST, index = enum value)
namespace ValreRex.Xml.Dialects.File_BUILD_ACTIONFOLLOW_UP_ACTION_REFSFOLLOW_UP_ACTION_REF { internal static class LabelTables {
      internal static readonly string[] BUILD_ACTION__SUBTYPES = { "BUILD-ACTION" };
} }

// ValreRex.ASLL/DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF.cs: Memory16(i) / Memory32(i) are the
// 1 and 2 chars at char index i of the buffer (compared against UTF-16 name constants); the label-table forms stay in
// Dialects.ReadRoles.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort Memory16(uint i) => s.CharBuffer[i];
      internal uint Memory32(uint i) => *(uint*)(s.CharBuffer + i);
} } }

// Dialect members that single files use under their own names.

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS.cs:
// the parent tag handed to ToXml(sbXml, sTag, sParentTag), which does not use it; the writer keeps no tag levels
namespace ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal string GetLevelTag() => null;
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.cs (as its sibling F4786)
namespace ValreRex.Xml.Dialects.File_PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Move2XmlValue() { s.SkipWhitespaceAndComments(); return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/SEC_OC_DEPLOYMENTSHORT_NAME_FRAGMENTS.cs: the thread its ToXml / FromXml asserts they run on, the tool's main thread
// (the thread that first reaches them)
namespace ValreRex.Xml.Dialects.File_SEC_OC_DEPLOYMENTSHORT_NAME_FRAGMENTS
{
    internal static class Tool { internal static readonly int MainThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId; }
}

// 002_ASLL/src/ValreRex.ASLL/ETHERNET-COMMUNICATION-CONTROLLER.cs: nullTerImplode[0], the name of the attribute being read
// (the scanner's LastAttributeName, which its error reports name)
namespace ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONTROLLER
{
    internal sealed class AttributeNameSlot
    {
        readonly global::Native.XmlStreamScanner m_s;
        internal AttributeNameSlot(global::Native.XmlStreamScanner s) { m_s = s; }
        internal string this[int i] { get => m_s.LastAttributeName; set => m_s.LastAttributeName = value; }
    }
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal AttributeNameSlot nullTerImplode => new AttributeNameSlot(s);
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_OCCURRENCE_EXPRESSION_FORMULA.cs: the text of an XString
namespace ValreRex.Xml.Dialects.File_TD_EVENT_OCCURRENCE_EXPRESSION_FORMULA { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XString x) {
      internal string __n080c6bec36088345d741de4b { get => x.Text; set => x.Text = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS.cs: the text of an XString
namespace ValreRex.Xml.Dialects.File_FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XString x) {
      internal string __n080c6bec36088345d741de4b { get => x.Text; set => x.Text = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_AR_TP_CONNECTIONSOURCE_REF.cs: its Error names (through its alias e): an attribute
// read twice, the mandatory DEST missing
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONNECTIONSOURCE_REF { internal static class ErrorNamesOnError { extension(global::ValreRex.Xml.Helper.Error) {
      internal static global::ValreRex.Xml.Helper.Error Enumo => global::ValreRex.Xml.Helper.Error.AttributeAlreadyDefined;
      internal static global::ValreRex.Xml.Helper.Error MissExO => global::ValreRex.Xml.Helper.Error.MissingAttributeInClass;
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS.cs: sbXml.m_nLen = n; sbXml.CheckBuffer(); the room the next write needs is set
// and made (setting it makes the room; CheckBuffer finds it made)
namespace ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal int m_nLen { set => w.EnsureCapacity((uint)value); }
      internal void CheckBuffer() { }
} } }

// 002_ASLL/src/valrerex.autoasll.ldl/.../Diag/DIAGNOSTIC_ROUTINE_CONTROLACCESS_PERMISSION_REF.cs (F5657) and
// DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS.cs (F5658): the tag delimiters, the scanner's schema validation (it
// validates no schema: the files switch it off), and the licence guard at the start of ToXml / FromXml under the
// spelling XmlDebugHelper.WriteMethodEnter(out method): it forwards to VToolbox.require and answers the method entered.
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_CONTROLACCESS_PERMISSION_REF
{
    internal static class XmlDebugHelper
    {
        internal static void WriteMethodEnter(out System.Reflection.MethodBase method)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            method = new System.Diagnostics.StackFrame(1).GetMethod();
        }
    }
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner)
        {
            internal static char c_chTagClose => '>';
        }
        extension(global::Native.XmlStreamScanner s)
        {
            internal bool XmlSchemaValidation { get => false; set { } }
            internal void SkipSeparators() => s.SkipWhitespaceAndComments();
            internal bool ScanBeginChildTag(int level, bool b) => s.SkipAttributesUntilTagEnd();
        }
    }
}
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS
{
    internal static class XmlDebugHelper
    {
        internal static void WriteMethodEnter(out System.Reflection.MethodBase method)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            method = new System.Diagnostics.StackFrame(1).GetMethod();
        }
    }
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner)
        {
            internal static char c_chTagClose => '>';
            internal static char c_chTagOpen => '<';
        }
        extension(global::Native.XmlStreamScanner s)
        {
            internal bool XmlSchemaValidation { get => false; set { } }
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF.V.cs:
// s.__nSizeTest = n; s.__CheckScanPointerLimit(); (setting the size makes the room; the check finds it made), the
// schema error it throws for a missing mandatory attribute
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF_V
{
    internal enum ScanError { MissingAttribute }

    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __ScanEndOrWhiteSpace() => s.SkipWhitespaceAndComments();
      internal int __nSizeTest { set => s.EnsureChars(value); }
      internal void __CheckScanPointerLimit() { }
      internal void __SchemaScanError(ScanError e, string sTag) => throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MissingAttributeInClass, sTag, s.LineNumber);
} }
}

// 002_ASLL/src/ValreRex.ASLL/ValreRex.ASLL.LIN_COMMUNICATION_CONNECTOR.cs:
// XmlStreamWriter.Is(reader.iWindChar00, i, c): the char at index i of the scanner's char buffer is c
namespace ValreRex.Xml.Dialects.File_ValreRex_ASLL_LIN_COMMUNICATION_CONNECTOR
{
    /// <summary>The scanner's char buffer as the file hands it on (the file has no unsafe context).</summary>
    internal readonly unsafe struct CharWindow
    {
        readonly global::Native.XmlStreamScanner m_s;
        internal CharWindow(global::Native.XmlStreamScanner s) { m_s = s; }
        internal char this[uint i] => (char)m_s.CharBuffer[i];
    }
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal CharWindow iWindChar00 => new CharWindow(s);
        }
        extension(global::ValreRex.Xml.Helper.XmlStreamWriter)
        {
            internal static bool Is(CharWindow chars, uint nIndex, char c) => chars[nIndex] == c;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-CONTROL-DTC-SETTINGDTC-SETTING-CLASS-REF.cs: XML names of
// DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF
{
    internal static class EnumImages
    {
        internal static class DTC_SETTING_CLASS_SUBTYPES { internal static readonly string[] enum_Image = { "DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS" }; }
    }
}

// 002_ASLL/src/ValreRex.ASLL/TARGET_I_PDU_REFTARGET_I_PDU_REF.cs: s.nErrorContext = n, the room the
// attribute tests need (setting it makes it)
namespace ValreRex.Xml.Dialects.File_TARGET_I_PDU_REFTARGET_I_PDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int nErrorContext { set => s.EnsureChars(value); }
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE-SW-COMPONENT-TYPESHORT-NAME-FRAGMENTS.cs: 1, 2 and 4 chars of the char
// buffer at a char index, read as one value (first char in the low bits)
namespace ValreRex.Xml.Dialects.File_SERVICE_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char __Char(uint i) => (char)s.CharBuffer[i];
      internal ushort __UInt16(uint i) => s.CharBuffer[i];
      internal uint __UInt32(uint i) => *(uint*)(s.CharBuffer + i);
      internal long __UInt64(uint i) => *(long*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF.cs: XmlHelper.Encode, a text escaped for
// XML (<, >, &, ", ')
namespace ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF
{
    internal static class XmlHelper
    {
        internal static string Encode(string sText) => System.Security.SecurityElement.Escape(sText);
    }
}

// The same file names its tables and its licence guard through the aliases c = ASLL.Constants and g = ASLL.Globals;
// inside ValreRex.ASLL these names are the classes ValreRex.ASLL.c (its DEST labels sadEnumValues and, in Members.SingleFiles.cs,
// its attribute names) and ValreRex.ASLL.g (g.CallTrace, the licence guard), so the aliases only need their targets.
namespace ASLL
{
    internal static class Constants { }
    internal static class Globals { }
}

// 002_ASLL/src/ValreRex.ASLL/REST_ENDPOINT_POST.cs.PART1.cs: the next n chars at the read position as a string (sNNChar<n>_Stringify),
// the char there (cNChar1), the line counter its errors name, and skip2gt: over "/>" at the end of an empty element, else
// over the unknown attribute at the read position
namespace ValreRex.Xml.Dialects.File_REST_ENDPOINT_POST_cs_PART1 { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string NextChars(int n) { s.EnsureChars(n); return new string((char*)(s.CharBuffer + s.ReadPosition), 0, n); }
      internal string sNNChar2_Stringify() => s.NextChars(2);
      internal string sNNChar5_Stringify() => s.NextChars(5);
      internal string sNNChar9_Stringify() => s.NextChars(9);
      internal string sNNChar10_Stringify() => s.NextChars(10);
      internal string sNNChar11_Stringify() => s.NextChars(11);
      internal string sNNChar12_Stringify() => s.NextChars(12);
      internal string sNNChar13_Stringify() => s.NextChars(13);
      internal string sNNChar18_Stringify() => s.NextChars(18);
      internal string sNNChar19_Stringify() => s.NextChars(19);
      internal string sNNChar21_Stringify() => s.NextChars(21);
      internal char cNChar1 { get { s.EnsureChars(1); return (char)s.CharBuffer[s.ReadPosition]; } }
      internal uint sFilePathofActiveLine() => s.LineNumber;
      internal void skip2gt()
      {
          s.EnsureChars(2);
          if (s.CharBuffer[s.ReadPosition] == '/' && s.CharBuffer[s.ReadPosition + 1] == '>') { s.ReadPosition += 2; return; }
          s.ExpectEqualSign();
      }
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_IN_BSW_INSTANCE_REF.cs: sbXml.AppendID(o), the identity of the object just written, as a comment
namespace ValreRex.Xml.Dialects.File_MODE_IN_BSW_INSTANCE_REF { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal void AppendID(object o)
      {
          w.Append("<!--");
          w.Append(o.GetType().Name + "#" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o));
          w.Append("-->");
      }
} } }

// Dialect members of single files (002_ASLL): only in the files' own dialect namespaces.

// 002_ASLL/src/ValreRex.ASLL/TTCAN_COMMUNICATION_CONTROLLER.cs writes through sbXml.sbXml: the writer itself.
namespace ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONTROLLER
{
    internal static partial class DialectSupplement
    {
        extension(global::ValreRex.Xml.Helper.XmlStreamWriter w)
        {
            internal global::ValreRex.Xml.Helper.XmlStreamWriter sbXml => w;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/TTCAN_CLUSTER_CONDITIONAL.cs marks its class [LazyEvaluation]; nothing reads the mark.
namespace ValreRex.Xml.Dialects.File_TTCAN_CLUSTER_CONDITIONAL
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Class)]
    internal sealed class LazyEvaluationAttribute : global::System.Attribute { }
}

// Per-file homes for single left-out 002 files (each in the file's own dialect namespace, or a name only
// these files use).

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_AR_TP_CONNECTIONSOURCE_REF.cs and FLEXRAY_AR_TP_CONNECTIONTARGET_REFSTARGET_REF.cs
// name their label tables through the alias c = ValreRex.ASLL.Conversion; inside ValreRex.ASLL the name c is the class
// ValreRex.ASLL.c (Names_FLEXRAY_AR_TP_NODE__SUBTYPES_ENUM), so the alias only needs its target.
namespace ValreRex.ASLL
{
    internal static partial class Conversion { }
}

// 002_ASLL/src/ValreRex.ASLL/J_1939_NM_NODECONTROLLER_REF.cs: the markers its properties carry (they came with its XmlScanning
// library): the DEST attribute as written, mandatory; Value is no XML attribute.
namespace ValreRex.Xml.Dialects.File_J_1939_NM_NODECONTROLLER_REF
{
    [System.AttributeUsage(System.AttributeTargets.Property)]
    internal sealed class XmlAttribute : System.Attribute
    {
        internal enum AttributeDataType { AsIs }
        internal XmlAttribute(string name) { Name = name; }
        internal string Name { get; }
        public AttributeDataType DataType { get; set; }
    }
    [System.AttributeUsage(System.AttributeTargets.Property)]
    internal sealed class MandatoryAttribute : System.Attribute { }
    [System.AttributeUsage(System.AttributeTargets.Property)]
    internal sealed class XmlIgnoreAttribute : System.Attribute { }
}

// 002_ASLL/src/ValreRex.ASLL/J_1939_NM_NODESHORT_NAME_FRAGMENTS.cs: the marker of its list property (from its XmlScanning library)
namespace ValreRex.Xml.Dialects.File_J_1939_NM_NODESHORT_NAME_FRAGMENTS
{
    [System.AttributeUsage(System.AttributeTargets.Property)]
    internal sealed class IsCollectionAttribute : System.Attribute { }
}

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_FRAMEECU_INSTANCE_REF.cs (the file had no dialect block; its scanner type
// REFBuffer is the 013 scanner, as its caller TD_EVENT_FRAME.cs hands it on): the roles from its reads, as in the other
// REF readers (attribute loop, mandatory DEST, then the text content and the end tag).
namespace ValreRex.Xml.Dialects.V3_TD_EVENT_FRAMEECU_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Ptr => (char*)s.CharBuffer;
      internal string AttributeName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint DebugMessage => s.LineNumber;
      internal void EnsureMinimumBytesTillBufferEnd(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal int GetEnumIndex(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanString() => s.ReadAttributeString();
      internal void SkipDelimiterOrUnknownAttributeValue() => s.ExpectEqualSign();
      internal bool HuntingTheEndBracket() => s.SkipAttributesUntilTagEnd();
      internal string ScanStringContext() => s.ReadOptionalText();
      internal string GetSecurityHashObtainment() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_FRAMESHORT_NAME_FRAGMENTS.cs (the file had no dialect block; REFBuffer is
// the 013 scanner): the list reader's roles (tag stack, "<SHORT-NAME-FRAGMENT" then a tag end, end tag checks).
namespace ValreRex.Xml.Dialects.V3_TD_EVENT_FRAMESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Ptr => (char*)s.CharBuffer;
      internal int TagLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal void EnsureMinimumBytesTillBufferEnd(long n) => s.EnsureChars((int)n);
      internal bool SaveBufferBytes(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal void ScanTagExceptionUnexpected(string t) => s.ThrowEndTagMismatch(t);
      internal void LongScanEndTag() => s.ReadEndTagClose();
} } }

// The same two FLEXRAY files name their Error codes through the alias e = ValreRex.Xml.Helper.Error; inside ValreRex.ASLL
// the name e is the label-table class ValreRex.ASLL.e (EnumNames.g.cs), which wins over the alias, so the codes are read
// on that class (ErrorNamesOnError in F4398, on Error, is never reached): Enumo an attribute read twice, MissExO the
// mandatory DEST missing.
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONNECTIONSOURCE_REF { internal static class ErrorNamesOnE { extension(global::ValreRex.ASLL.e) {
      internal static global::ValreRex.Xml.Helper.Error Enumo => global::ValreRex.Xml.Helper.Error.AttributeAlreadyDefined;
      internal static global::ValreRex.Xml.Helper.Error MissExO => global::ValreRex.Xml.Helper.Error.MissingAttributeInClass;
} } }
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONNECTIONTARGET_REFSTARGET_REF { internal static class ErrorNamesOnE { extension(global::ValreRex.ASLL.e) {
      internal static global::ValreRex.Xml.Helper.Error Enumo => global::ValreRex.Xml.Helper.Error.AttributeAlreadyDefined;
      internal static global::ValreRex.Xml.Helper.Error MissExO => global::ValreRex.Xml.Helper.Error.MissingAttributeInClass;
} } }

// Dialect members that single files use under their own names.

// 002_ASLL/src/ValreRex.ASLL/NV_DATA_INTERFACENV_DATAS.cs and NV_DATA_INTERFACENAMESPACES.cs (the same reader for
// two child lists): end of the start tag ('>' true, "/>" false, attributes skipped), white space, look-ahead, the
// tag-name end after "<VARIABLE-DATA-PROTOTYPE" / "<SYMBOL-PROPS", and the '>' that must close an end tag
namespace ValreRex.Xml.Dialects.File_NV_DATA_INTERFACENV_DATAS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadEndOfStartTag() => s.SkipAttributesUntilTagEnd();
      internal void SkipWsAndComments() => s.SkipWhitespaceAndComments();
      internal void EnsureReadBytesRemain(uint n) => s.EnsureChars((int)n);
      internal bool CheckReadBytesAvailable(uint o) => s.IsTagEnd(o);
      internal void ReadEndOfStartTagError() => s.ReadEndTagClose();
} } }

namespace ValreRex.Xml.Dialects.File_NV_DATA_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadEndOfStartTag() => s.SkipAttributesUntilTagEnd();
      internal void SkipWsAndComments() => s.SkipWhitespaceAndComments();
      internal void EnsureReadBytesRemain(uint n) => s.EnsureChars((int)n);
      internal bool CheckReadBytesAvailable(uint o) => s.IsTagEnd(o);
      internal void ReadEndOfStartTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS.cs: the char buffer as bytes (it reads asSourceTag[Index << 1],
// the low byte of the char at Index, as its sSourceTag + Index * 2 reads) and the ASCII letters it compares them with
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS
{
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal byte* asSourceTag => (byte*)s.CharBuffer;
    } }

    internal static class AsciiLetter
    {
        internal const byte LessThan = (byte)'<', GreaterThan = (byte)'>', Stroke = (byte)'/';
        internal const byte A = (byte)'A', E = (byte)'E', L = (byte)'L', N = (byte)'N', S = (byte)'S';
    }
}

// Dialect members that single files use under their own names.

// 002_ASLL/src/ValreRex.ASLL/PREDEFINED_VARIANTINCLUDED_VARIANT_REFS.cs: Scan compares the chars at the read position (no move), Expect makes
// room for n chars, SkipCh steps over one char, IncScanStackPtr opens a tag level (its name is set by the caller),
// a start or end tag not closed by '>' is closed through ReadEndTagClose
namespace ValreRex.Xml.Dialects.File_PREDEFINED_VARIANTINCLUDED_VARIANT_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Scan(params char[] ac) { for (int i = 0; i < ac.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != ac[i]) return false; return true; }
      internal void Expect(long n) => s.EnsureChars((int)n);
      internal void SkipCh() => s.ReadPosition++;
      internal void IncScanStackPtr() => s.TagDepth++;
      internal void XmlScanEndTagFailedOrAtEndOfXml() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FM_FEATURE_RESTRICTION.cs: the writer's buffer as the file writes into it by hand
// (fixed (char* pXml = sb.pStaticBufferXml), pXml[uiBufferIndexC++] = c): the buffer start and the write index from it
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_RESTRICTION { internal static unsafe partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal StaticBufferXml pStaticBufferXml => new StaticBufferXml(w.BufferStart);
      internal uint uiBufferIndexC { get => (uint)(w.WritePos - w.BufferStart); set => w.WritePos = w.BufferStart + value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS.cs: the reader's static Error(error, tag, line) throws the
// scan error
namespace ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS { internal static partial class DialectSupplement { extension(global::Native.XmlStreamScanner) {
      internal static void Error(global::ValreRex.Xml.Helper.Error eError, string sTag, uint uiLine) => throw new global::ValreRex.Xml.Helper.XmlScanException(eError, sTag, uiLine);
} } }

// Dialect members and file-local names of single files (each in the file's own namespace).

// ValreRex.ASLL/SWC_BSW_RUNNABLE_MAPPING.cs: which of a class's attributes (by index, fewer than 32) the attribute loop has read, so a
// repeated one is refused and a required one that is missing is told
namespace ValreRex.Xml.Dialects.File_SWC_BSW_RUNNABLE_MAPPING
{
    internal struct Bits32
    {
        uint m_uiBits;
        internal Bits32(int iSize) { global::System.Diagnostics.Debug.Assert(iSize <= 32); m_uiBits = 0; }
        internal bool IsSet(int i) => (m_uiBits & (1u << i)) != 0;
        internal void Set(int i) => m_uiBits |= 1u << i;
    }
}

// ValreRex.ASLL/COUPLING_ELEMENTCOMMUNICATION_CLUSTER_REF.cs, COUPLING_ELEMENTCOUPLING_PORTS.cs, COUPLING_ELEMENT_SHORT_NAME_FRAGMENTS.cs
// (children of COUPLING-ELEMENT, their methods under #if mdt_ToXml / mdt_FromXml): Current is the char at the read position;
// Throw.IfOneOfDisposed() at the public ToXml/FromXml entries is the library's licence guard
namespace ValreRex.Xml.Dialects.File_COUPLING_ELEMENTCOMMUNICATION_CLUSTER_REF
{
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char Current => (char)s.CharBuffer[s.ReadPosition];
    } }
    internal static class Throw { internal static void IfOneOfDisposed() => global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
}
namespace ValreRex.Xml.Dialects.File_COUPLING_ELEMENTCOUPLING_PORTS
{
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char Current => (char)s.CharBuffer[s.ReadPosition];
    } }
    internal static class Throw { internal static void IfOneOfDisposed() => global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
}
namespace ValreRex.Xml.Dialects.File_COUPLING_ELEMENT_SHORT_NAME_FRAGMENTS
{
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char Current => (char)s.CharBuffer[s.ReadPosition];
    } }
    internal static class Throw { internal static void IfOneOfDisposed() => global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
}

// Scanner dialect members of single files (their own names mapped onto the 013 scanner's roles).

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TROUBLE_CODE_PROPSSHORT_NAME_FRAGMENTS.cs (DIAGNOSTIC-TROUBLE-CODE-PROPS SHORT-NAME-FRAGMENTS and AGING-REF): it named the scanner ValreRex.ASLL.Parsing.Scanner and had no dialect line
namespace ValreRex.Xml.Dialects.FMCD3_ASLL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pStr => (char*)s.CharBuffer;
      internal int m_nXmlParentClassDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_aXmlParentClass => s.TagStack;
      internal string m_sAttrName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_nFile => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool ReserveCheck(long o) => s.IsTagEnd((uint)o);
      internal void ScanS() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal void SyntaxError() => s.ReadEndTagClose();
      internal void UnknownAttributeError() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal bool ScanEndTagWithText() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeString() => s.ReadAttributeString();
      internal int ScanEnums(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ReadTillStartTag() => s.ReadOptionalText();
      internal string ReadTillEndTag() => s.ReadString();
} } }

// Dialect members that single files call and the generated blocks (Dialects.g.cs) lack, per file, in the
// file's own dialect namespace.
// The four enum serializers of ValreRex_Team/.../SL/C_LIBRARY/Serializer mark, under #if DEBUG, which step of the
// serializer runs (the counter SourceCodeLineBuilder, Members.SingleFiles.cs) on the writer as sbXml.SourceCodeLine = n: a
// diagnostic, written as a debug trace line (the scanner's SourceCodeLine in Dialects.g.cs traces the same way and
// still reads the XML line number for the errors it throws).

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_SUBFUNCTION_ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_SUBFUNCTION_ENUM { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal uint SourceCodeLine { set => global::System.Diagnostics.Debug.WriteLine("SourceCodeLine " + value); }
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_CLEAR_ALLOWED_ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_CLEAR_ALLOWED_ENUM { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal uint SourceCodeLine { set => global::System.Diagnostics.Debug.WriteLine("SourceCodeLine " + value); }
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal uint SourceCodeLine { set => global::System.Diagnostics.Debug.WriteLine("SourceCodeLine " + value); }
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_KIND_ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_KIND_ENUM { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal uint SourceCodeLine { set => global::System.Diagnostics.Debug.WriteLine("SourceCodeLine " + value); }
} } }

// Dialect members of single files (each in the file's own namespace).

// COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONALCOMPOSITION_SW_COMPONENT_TYPE_REF.cs: Requires(0x10) before the attribute
// tests makes sure the chars are in the buffer; GetEnumDirect(labels) reads the DEST attribute value as a label index
namespace ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONALCOMPOSITION_SW_COMPONENT_TYPE_REF
{
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Requires(long n) => s.EnsureChars((int)n);
      internal int GetEnumDirect(string[] l) => s.ReadAttributeEnumIndex(l);
    } }
}

// FLEXRAY-COMMUNICATION-CONNECTORECU-COMM-PORT-INSTANCES.cs: CheckPrimaryWildcards() at the ToXml entry, under
// #if DEBUG only (a diagnostic, no licence check): the writer handed in is open, its write position inside its buffer
namespace ValreRex.Xml.Dialects.File_FLEXRAY_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES
{
    internal static unsafe partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal void CheckPrimaryWildcards() => global::System.Diagnostics.Debug.Assert(w.WritePos != null && w.WritePos >= w.BufferStart && w.WritePos <= w.BufferEnd, "XmlStreamWriter is not open");
    } }
}

// ValreRex.ASLL/END_2_END_METHOD_PROTECTION_PROPSDATA_IDS.cs (END-2-END-METHOD-PROTECTION-PROPS DATA-IDS): under #if DEBUG,
// SetScope(tag) / ResetScope() do what the #else branch writes out: push the child tag on the tag stack, pop it again
namespace ValreRex.Xml.Dialects.File_END_2_END_METHOD_PROTECTION_PROPSDATA_IDS
{
    internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SetScope(string sTag) => s.PushTag(sTag);
      internal void ResetScope() => s.PopTag();
    } }
}
