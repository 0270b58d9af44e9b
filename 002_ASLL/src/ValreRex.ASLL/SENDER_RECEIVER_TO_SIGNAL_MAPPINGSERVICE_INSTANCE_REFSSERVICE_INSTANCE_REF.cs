/*
 * Maps one reference element that carries a required enum attribute DEST, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content held in Value. The optional
 * attribute fields are not declared here, so they come from ARRefBase. ExplicitToXml writes the
 * start tag, then DEST, then each non-null optional attribute, then the text and the closing tag.
 * FromXmlImpl reads the attributes in any order until '>' or "/>", rejects any repeated attribute,
 * and requires DEST. It then reads the text when the element has a body and reports that through
 * bScanEndTag, so the caller consumes the closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // LS_Begin SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF
    public class SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF : ARRefBase
    {
        // LS_Begin ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM
        protected ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
        public ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        // LS_End ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM

        // LS_Begin String
        protected String m_Value;
        /// <summary>
        /// This is the element's text content. When it is null, the closing tag follows the start
        /// tag directly.
        /// </summary>
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        // LS_End String
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            h.oop.Dbg();
            ExplicitToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ExplicitToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Estimates the output length as fixed counts plus 8 per character of each non-null
            // optional attribute. For example, an S value of "ab" adds 16.
            int iLength = 5 + sTag.Length + 8 + 25 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 74 + 2 * 6;
            sbXml.IncrementSize((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The container passes exactly this name, so xsi:type is written only when a caller
            // expects some other type.
            if (sType != "SENDER-RECEIVER-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF")
            {
                sbXml.Write(" xsi:type=\"SENDER-RECEIVER-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF\"");
            }

            sbXml.Write(" DEST=\"");
            // DEST is written as the entry of c.e.af at the enum's integer value. A value at or
            // beyond that array's length leaves the quotes empty.
            if ((int)m_DEST < c.e.af.Length)
            {
                sbXml.Write(c.e.af[(int)m_DEST]);
            }

            sbXml.Write('"');
            // Each optional attribute is written only when it is non-null; an empty string still
            // produces the attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteAttributeValue(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteAttributeValue(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteAttributeValue(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteAttributeValue(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteAttributeValue(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');

            if (m_Value != null)
            {
                // The text is written through WriteAttributeValue, the same writer call used for
                // the attribute values.
                sbXml.WriteAttributeValue(m_Value);
            }
            sbXml.WriteCloseTag(sTag);
        }

        public static SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml(String sXml)
        {
            h.oop.Dbg();

            using (XmlScanner s = new XmlScanner(sXml, "SERVICE-INSTANCE-REF", false))
            {
                bool bScanEndTag;
                return FromXmlImpl(s, out bScanEndTag);
            }
        }

        internal unsafe static SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXmlImpl(XmlScanner s, out bool bScanEndTag)
        {
            SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF o = new SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF();
            // These flags record which attributes have been seen. A second occurrence throws
            // XmlScanException with Error.e170c and the attribute name. flag_DEST is checked again
            // after the loop because DEST is required.
            var flag_DEST = false;
            var flag_S = false;
            var flag_T = false;
            var flag_BASE = false;
            var flag_BLUEPRINT_VALUE = false;
            var flag_INDEX = false;
            while (true)
            {
                s.SkipSpaces();
                // Ensures 16 characters remain, which covers the longest wide read below: four
                // characters read at offset 12 for BLUEPRINT-VALUE.
                s.ThrowEOFIfOffsetGE(16);
                char* sBuffer = s._SCbuffer;
                // _SCname is set before each test so that a duplicate error carries the matching
                // attribute name; it is reset to null after the loop.
                s._SCname = "DEST";
                // Each test first checks one character cheaply, then ORs the differences of wide
                // reads; a match needs all of them to be zero. The offset then advances by the
                // name length plus one, for example 5 for DEST and 16 for BLUEPRINT-VALUE.
                if (*(ushort*)(sBuffer + s._SCoffset + 1) == 69
                    && ((*(long*)(sBuffer + s._SCoffset) - 0x0054005300450044L)
                    | (*(ushort*)(sBuffer + s._SCoffset + 4) - 0x3d)) == 0)
                {
                    s._SCoffset += 5;
                    if (flag_DEST)
                    {
                        throw new XmlScanException(Error.e170c, s._SCname, s._Scurr);
                    }

                    // GetEnumValue resolves the value against the same c.e.af array used when
                    // writing, and the integer result is cast to the enum.
                    o.m_DEST = (ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM)s.GetEnumValue(c.e.af);
                    flag_DEST = true;
                    continue;
                }

                s._SCname = "S";
                // For the one-character names S and T, a single 32-bit read covers the name and
                // the character after it, and the offset then advances by 2.
                if ((*(uint*)(sBuffer + s._SCoffset)) == 3997779)
                {
                    s._SCoffset += 2;
                    if (flag_S)
                    {
                        throw new XmlScanException(Error.e170c, s._SCname, s._Scurr);
                    }

                    o.m_S = s.GetRefAttributeValue();
                    flag_S = true;
                    continue;
                }

                s._SCname = "T";
                if ((*(uint*)(sBuffer + s._SCoffset)) == 3997780)
                {
                    s._SCoffset += 2;
                    if (flag_T)
                    {
                        throw new XmlScanException(Error.e170c, s._SCname, s._Scurr);
                    }

                    o.m_T = s.GetRefAttributeValue();
                    flag_T = true;
                    continue;
                }

                s._SCname = "BASE";
                if (*(ushort*)(sBuffer + s._SCoffset + 1) == 65
                    && ((*(long*)(sBuffer + s._SCoffset) - 0x0045005300410042L)
                    | (*(ushort*)(sBuffer + s._SCoffset + 4) - 0x3d)) == 0)
                {
                    s._SCoffset += 5;
                    if (flag_BASE)
                    {
                        throw new XmlScanException(Error.e170c, s._SCname, s._Scurr);
                    }

                    o.m_BASE = s.GetRefAttributeValue();
                    flag_BASE = true;
                    continue;
                }

                s._SCname = "BLUEPRINT-VALUE";
                if (*(ushort*)(sBuffer + s._SCoffset + 1) == 76
                    && ((*(long*)(sBuffer + s._SCoffset) - 0x00450055004C0042L)
                    | (*(long*)(sBuffer + s._SCoffset + 4) - 0x004E004900520050L)
                    | (*(long*)(sBuffer + s._SCoffset + 8) - 0x00410056002D0054L)
                    | (*(long*)(sBuffer + s._SCoffset + 12) - 0x003D00450055004CL)) == 0)
                {
                    s._SCoffset += 16;
                    if (flag_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.e170c, s._SCname, s._Scurr);
                    }

                    o.m_BLUEPRINT_VALUE = s.GetRefAttributeValue();
                    flag_BLUEPRINT_VALUE = true;
                    continue;
                }

                s._SCname = "INDEX";
                if (*(ushort*)(sBuffer + s._SCoffset + 1) == 78
                    && ((*(long*)(sBuffer + s._SCoffset) - 0x00450044004E0049L)
                    | (*(uint*)(sBuffer + s._SCoffset + 4) - 0x003D0058u)) == 0)
                {
                    s._SCoffset += 6;
                    if (flag_INDEX)
                    {
                        throw new XmlScanException(Error.e170c, s._SCname, s._Scurr);
                    }

                    o.m_INDEX = s.GetRefAttributeValue();
                    flag_INDEX = true;
                    continue;
                }

                // Either '>' or "/>" ends the attribute list. The scanner is left on that
                // character for the end-of-tag handling below.
                if (*(ushort*)(sBuffer + s._SCoffset) == 62
                    || *(ushort*)(sBuffer + s._SCoffset) == 47
                    && *(ushort*)(sBuffer + s._SCoffset + 1) == 62)
                {
                    break;
                }

                // Any other text is handed to s.m10 before the loop tries the attribute names
                // again.
                s.m10();
            }

            s._SCname = null;
            if (!flag_DEST)
            {
                // A missing DEST throws Error.e160 with this element's type name, even when the
                // element had no attributes at all.
                throw new XmlScanException(Error.e160, "SENDER-RECEIVER-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF", s._Scurr);
            }

            bScanEndTag = true;
            // As in the container, '>' means a body follows; otherwise the result of SkipEndOfTag
            // decides, and that result is passed back to the caller.
            if (*(ushort*)(s._SCbuffer + s._SCoffset) == 62)
            {
                s._SCoffset++;
            }
            else
            {
                bScanEndTag = s.SkipEndOfTag();
            }

            if (bScanEndTag)
            {
                String sText = s.GetText();
                // Value is the text joined with the result of GetAddOn. A self-closed element
                // leaves Value null.
                o.m_Value = sText + s.GetAddOn();
                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }

            return o;
        }

    }
    // LS_End SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF
}
