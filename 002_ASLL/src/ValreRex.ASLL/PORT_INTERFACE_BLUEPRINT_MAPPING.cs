/*
 * Converts a PORT-INTERFACE-BLUEPRINT-MAPPING element to and from XML text. ToXml calls WriteXml,
 * which writes the S and T attributes and then each reference child through that child's own
 * ToXml. FromXml scans the attributes, works out whether the tag is self-closing, and hands each
 * child to its class's FromXml. The parser leaves the scanner in front of this element's end tag
 * and tells the caller through bScanEndTag whether it still has to read it.
 */
using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>PORT-INTERFACE-BLUEPRINT-MAPPING: maps a port interface blueprint (PORT-INTERFACE-BLUEPRINT-REF) to the port interface derived from it (DERIVED-PORT-INTERFACE-REF), as PORT-PROTOTYPE-BLUEPRINT-MAPPING does for port prototypes; one of the BLUEPRINT-MAPS of a BLUEPRINT-MAPPING-SET.</summary>
    public partial class PORT_INTERFACE_BLUEPRINT_MAPPING : ARObjectBase
    {
        protected PORT_INTERFACE_BLUEPRINT_MAPPINGPORT_INTERFACE_BLUEPRINT_REF m_PORT_INTERFACE_BLUEPRINT_REF;
        protected PORT_INTERFACE_BLUEPRINT_MAPPINGDERIVED_PORT_INTERFACE_REF m_DERIVED_PORT_INTERFACE_REF;

        public PORT_INTERFACE_BLUEPRINT_MAPPINGPORT_INTERFACE_BLUEPRINT_REF PORT_INTERFACE_BLUEPRINT_REF
        {
            get { return m_PORT_INTERFACE_BLUEPRINT_REF; }
            set { m_PORT_INTERFACE_BLUEPRINT_REF = value; }
        }

        public PORT_INTERFACE_BLUEPRINT_MAPPINGDERIVED_PORT_INTERFACE_REF DERIVED_PORT_INTERFACE_REF
        {
            get { return m_DERIVED_PORT_INTERFACE_REF; }
            set { m_DERIVED_PORT_INTERFACE_REF = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The toolbox check runs before any output is written.
            VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            // Only the top-level call adds the CRLF; nested children go through WriteXml and their
            // own writers.
            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The reservation is an estimate: 44 is the length of the xsi:type attribute written
            // below, and each attribute value is counted at 8 slots per character.
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 44 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The caller passes the type its schema position expects; the xsi:type attribute is
            // written only when that differs from this class's own type.
            if (sType != "PORT-INTERFACE-BLUEPRINT-MAPPING")
            {
                sbXml.Append(" xsi:type=\"PORT-INTERFACE-BLUEPRINT-MAPPING\"");
            }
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
            // The start tag is always closed with '>', never '/>', so WriteEndTag always follows,
            // even with no children.
            sbXml.Append(">\r\n");
            if (m_PORT_INTERFACE_BLUEPRINT_REF != null)
            {
                m_PORT_INTERFACE_BLUEPRINT_REF.ToXml(sbXml, "PORT-INTERFACE-BLUEPRINT-REF", "PORT-INTERFACE-BLUEPRINT-MAPPINGPORT-INTERFACE-BLUEPRINT-REF");
            }
            if (m_DERIVED_PORT_INTERFACE_REF != null)
            {
                m_DERIVED_PORT_INTERFACE_REF.ToXml(sbXml, "DERIVED-PORT-INTERFACE-REF", "PORT-INTERFACE-BLUEPRINT-MAPPINGDERIVED-PORT-INTERFACE-REF");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static PORT_INTERFACE_BLUEPRINT_MAPPING FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "PORT-INTERFACE-BLUEPRINT-MAPPING", false))
            {
                // The end-tag flag is discarded because this overload returns before reading any
                // end tag.
                return FromXml(s, out bool bScanEndTag);
            }
        }

        /// <summary>true when the scanner stands at the attribute sName and its '='; the position is then behind the '='.</summary>
        static unsafe bool AtAttribute(XmlScanner s, string sName)
        {
            // The buffer is filled first so that p[sName.Length] can be read without running past
            // the loaded text.
            s.EnsureChars(sName.Length + 1);
            ushort* p = s.CharBuffer + s.ReadPosition;
            for (int i = 0; i < sName.Length; i++)
            {
                if (p[i] != sName[i])
                {
                    return false;
                }
            }
            // No whitespace is allowed between the name and '='; "S =" does not match here.
            if (p[sName.Length] != '=')
            {
                return false;
            }
            s.LastAttributeName = sName;
            s.ReadPosition += (uint)sName.Length + 1;
            return true;
        }

        /// <summary>true when the scanner stands at the start tag sTag; the position is then behind the tag name.</summary>
        static unsafe bool AtElement(XmlScanner s, string sTag)
        {
            s.EnsureChars(sTag.Length + 2);
            ushort* p = s.CharBuffer + s.ReadPosition;
            if (p[0] != '<')
            {
                return false;
            }
            for (int i = 0; i < sTag.Length; i++)
            {
                if (p[i + 1] != sTag[i])
                {
                    return false;
                }
            }
            // This stops a prefix from matching; for example, "<PORT-INTERFACE-BLUEPRINT-REFX"
            // fails even though its first 29 characters match.
            if (!s.IsTagEnd((uint)sTag.Length + 1))
            {
                return false;
            }
            // The position is left after the name, where the child's FromXml expects its
            // attributes.
            s.ReadPosition += (uint)sTag.Length + 1;
            return true;
        }

        internal static unsafe PORT_INTERFACE_BLUEPRINT_MAPPING FromXml(XmlScanner s, out bool bScanEndTag)
        {
            PORT_INTERFACE_BLUEPRINT_MAPPING o = new PORT_INTERFACE_BLUEPRINT_MAPPING();
            // These flags turn a second S or T on the same element into an AttributeAlreadyDefined
            // error.
            bool bS = false;
            bool bT = false;
            while (true)
            {
                s.SkipWhitespaceAndComments();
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
                // The loop ends at '>' or '/>'. Anything else goes to ExpectEqualSign, so other
                // attributes are handled by the scanner rather than stored.
                if (s.CharBuffer[s.ReadPosition] == '>' || (s.CharBuffer[s.ReadPosition] == '/' && s.CharBuffer[s.ReadPosition + 1] == '>'))
                {
                    break;
                }
                s.ExpectEqualSign();
            }
            // The attribute name is cleared once the attribute list is finished.
            s.LastAttributeName = null;
            bScanEndTag = true;
            if (s.CharBuffer[s.ReadPosition] == '>')
            {
                // Plain '>' means content and an end tag follow, so bScanEndTag stays true.
                s.ReadPosition++;
            }
            else
            {
                // For the '/' case, the scanner decides whether an end tag still follows; false
                // means a self-closed element, which is returned with only its attributes set.
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            s.SkipWhitespaceAndComments();
            if (!bScanEndTag)
            {
                return o;
            }
            // Children are tried in a fixed order. If DERIVED-PORT-INTERFACE-REF comes first, a
            // PORT-INTERFACE-BLUEPRINT-REF after it is not read here and is left for the caller.
            if (AtElement(s, "PORT-INTERFACE-BLUEPRINT-REF"))
            {
                o.m_PORT_INTERFACE_BLUEPRINT_REF = ValreRex.ASLL.PORT_INTERFACE_BLUEPRINT_MAPPINGPORT_INTERFACE_BLUEPRINT_REF.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    // The child's end tag is read only when the child reported one; a self-closed
                    // child has none.
                    s.ReadEndTag("PORT-INTERFACE-BLUEPRINT-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "DERIVED-PORT-INTERFACE-REF"))
            {
                o.m_DERIVED_PORT_INTERFACE_REF = ValreRex.ASLL.PORT_INTERFACE_BLUEPRINT_MAPPINGDERIVED_PORT_INTERFACE_REF.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("DERIVED-PORT-INTERFACE-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            // The scanner now stands at this element's end tag. Because bScanEndTag is true, the
            // caller reads that end tag, just as this method does for its children.
            return o;
        }
    }
}
