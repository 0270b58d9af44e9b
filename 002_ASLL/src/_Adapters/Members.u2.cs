// Helper u2: members that single files of slice u2 call on their own or their children's classes.

namespace ValreRex.ASLL
{
    // ValreRex/R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF.cs writes its DEST label through the class
    // holding the labels (EnumNames.g.cs).
    internal static partial class MODE_DECLARATION__SUBTYPES
    {
        internal static void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, MODE_DECLARATION__SUBTYPES_ENUM value)
        {
            if ((int)value < enums.Length) sbXml.Append(enums[(int)value]);
        }
    }

    // ASLL_new/CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF.cs: ToXml's entry "if (bSetUpXml) SetUpXml();",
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
    // DALDELIO.NET/ValreRex/ASLL/Classes.cs appends its attribute values and texts as XmlConst.Xml2Text(text): the text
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
