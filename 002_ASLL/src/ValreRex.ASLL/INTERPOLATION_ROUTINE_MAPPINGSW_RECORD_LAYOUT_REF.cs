using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>SW-RECORD-LAYOUT-REF of an INTERPOLATION-ROUTINE-MAPPING: reference to a SW-RECORD-LAYOUT (DEST and Value stand in ValreRex.ASLL/INTERPOLATION_ROUTINE_MAPPINGINTERPOLATION_ROUTINES.Members.cs).</summary>
    public partial class INTERPOLATION_ROUTINE_MAPPINGSW_RECORD_LAYOUT_REF
    {
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 29 + 64));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "INTERPOLATION-ROUTINE-MAPPINGSW-RECORD-LAYOUT-REF")
            {
                sbXml.Append(" xsi:type=\"INTERPOLATION-ROUTINE-MAPPINGSW-RECORD-LAYOUT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < SW_RECORD_LAYOUT__SUBTYPES_ENUM_ext.ToXmlString.Length)
            {
                sbXml.Append(SW_RECORD_LAYOUT__SUBTYPES_ENUM_ext.ToXmlString[(int)m_DEST]);
            }
            sbXml.Append('"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        public static INTERPOLATION_ROUTINE_MAPPINGSW_RECORD_LAYOUT_REF FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "SW-RECORD-LAYOUT-REF", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }

        /// <summary>true when the scanner stands at the attribute sName and its '='; the position is then behind the '='.</summary>
        static unsafe bool AtAttribute(XmlScanner s, string sName)
        {
            s.EnsureChars(sName.Length + 1);
            ushort* p = s.CharBuffer + s.ReadPosition;
            for (int i = 0; i < sName.Length; i++)
            {
                if (p[i] != sName[i])
                {
                    return false;
                }
            }
            if (p[sName.Length] != '=')
            {
                return false;
            }
            s.LastAttributeName = sName;
            s.ReadPosition += (uint)sName.Length + 1;
            return true;
        }

        internal static unsafe INTERPOLATION_ROUTINE_MAPPINGSW_RECORD_LAYOUT_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            INTERPOLATION_ROUTINE_MAPPINGSW_RECORD_LAYOUT_REF o = new INTERPOLATION_ROUTINE_MAPPINGSW_RECORD_LAYOUT_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.SkipWhitespaceAndComments();
                if (AtAttribute(s, "DEST"))
                {
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "DEST", s.LineNumber);
                    }
                    o.m_DEST = (SW_RECORD_LAYOUT__SUBTYPES_ENUM)s.ReadAttributeEnumIndex(SW_RECORD_LAYOUT__SUBTYPES_ENUM_ext.ToXmlString);
                    bDEST = true;
                    continue;
                }
                if (AtAttribute(s, "S"))
                {
                    if (bS)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "S", s.LineNumber);
                    }
                    o.m_S = s.ReadAttributeString();
                    bS = true;
                    continue;
                }
                if (AtAttribute(s, "T"))
                {
                    if (bT)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "T", s.LineNumber);
                    }
                    o.m_T = s.ReadAttributeString();
                    bT = true;
                    continue;
                }
                if (AtAttribute(s, "BASE"))
                {
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "BASE", s.LineNumber);
                    }
                    o.m_BASE = s.ReadAttributeString();
                    bBASE = true;
                    continue;
                }
                if (AtAttribute(s, "BLUEPRINT-VALUE"))
                {
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "BLUEPRINT-VALUE", s.LineNumber);
                    }
                    o.m_BLUEPRINT_VALUE = s.ReadAttributeString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                if (AtAttribute(s, "INDEX"))
                {
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "INDEX", s.LineNumber);
                    }
                    o.m_INDEX = s.ReadAttributeString();
                    bINDEX = true;
                    continue;
                }
                if (s.CharBuffer[s.ReadPosition] == '>' || (s.CharBuffer[s.ReadPosition] == '/' && s.CharBuffer[s.ReadPosition + 1] == '>'))
                {
                    break;
                }
                s.ExpectEqualSign();
            }
            s.LastAttributeName = null;
            if (!bDEST)
            {
                throw new XmlScanException(Error.MissingAttributeInClass, "INTERPOLATION-ROUTINE-MAPPINGSW-RECORD-LAYOUT-REF", s.LineNumber);
            }
            bScanEndTag = true;
            if (s.CharBuffer[s.ReadPosition] == '>')
            {
                s.ReadPosition++;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            if (bScanEndTag)
            {
                string sText = s.ReadOptionalText();
                o.m_Value = sText + s.ReadString();
            }
            s.SkipWhitespaceAndComments();
            return o;
        }
    }
}
