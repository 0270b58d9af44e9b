/*
 * Reads and writes the RESOURCE-REF element of a role-based resource dependency. It holds a text
 * value, a required DEST attribute, and optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes.
 * DEST is converted between enum and text through StaticStorage.DEST_TYPEtoStrings in both
 * directions, by position, so the order of that table must match the enum values. ToXml and
 * ToXmlWrk write the element on one line with the value inline. FromXmlWrk scans attributes in any
 * order, requires DEST, and then takes the text up to the end tag as Value.
 * ROLE_BASED_RESOURCE_DEPENDENCY calls these methods with its own writer or scanner.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF;
using System;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
// [assembly: global::System.Reflection.AssemblyVersion("49.0.0.0")]  (declared once, in ASLL_CSharp_SourceCode/_assemblyinfo_ASLL.cs)
namespace ValreRex.ASLL
{
    public class ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF : ValreRex.ASLL.ARRefBase
    {

        /// <summary>
        /// DEST is mandatory on read and written on every call to ToXmlWrk.
        /// </summary>
        protected CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM m_DEST;
        public CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Element text. It is null after reading a self-closing element, and it is written escaped
        /// between the start and end tags.
        /// </summary>
        protected String m_Value;
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Public write entry: writes the element through ToXmlWrk, then ends the line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            this.ToXmlWrk(sbXml, sTag, sType);
            sbXml.NewLine();
        }
        internal void ToXmlWrk(XmlStreamWriter sbXml, String sTag, String sType)
        {
            Int32 iSize;

            // Capacity reserved before appending; each optional attribute counts at twice its
            // length. Example: tag "RESOURCE-REF" (12) with only a 10-character BASE gives 5+12 +
            // 8+42 + 5 + 5 + 8+20 + 19 + 9 + 42 + 12 = 187.
            iSize = 5 + sTag.Length + // <sTag
                              8 + 42 + // " xsi:type=\"ROLE-BASED-RESOURCE-DEPENDENCYRESOURCE-REF\""
                              5 + (m_S == null ? 0 : 2 * (Int32)m_S.Length) + // "\r\n S=\""
                              5 + (m_T == null ? 0 : 2 * (Int32)m_T.Length) + // "\r\n T=\""
                              8 + (m_BASE == null ? 0 : 2 * (Int32)m_BASE.Length) + // "\r\n BASE=\""
                              19 + (m_BLUEPRINT_VALUE == null ? 0 : 2 * (Int32)m_BLUEPRINT_VALUE.Length) + // "\r\n BLUEPRINT-VALUE=\""
                              9 + (m_INDEX == null ? 0 : 2 * (Int32)m_INDEX.Length) + // "\r\n INDEX=\""
                              42 + // "<UNKNOWN>"
                              12; // Closing tags (>, 2 new lines, </sTag>, \r\n)

            sbXml.GuaranteeSpace((UInt32)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // The parent passes exactly this name, so a RESOURCE-REF written from a
            // ROLE_BASED_RESOURCE_DEPENDENCY carries no xsi:type.
            if (sType != "ROLE-BASED-RESOURCE-DEPENDENCYRESOURCE-REF")
            {
                sbXml.Append(" xsi:type=\"ROLE-BASED-RESOURCE-DEPENDENCYRESOURCE-REF\"");
            }

            // DEST is always written. Values 0 to 2 index the string table; any other value leaves
            // the attribute empty, as DEST="".
            sbXml.Append(" DEST=\"");
            if ((Int32)m_DEST < 3)
            {
                sbXml.Append(StaticStorage.DEST_TYPEtoStrings[(Int32)m_DEST]);
            }
            sbXml.Append('"');


            // S, T, BASE, BLUEPRINT-VALUE and INDEX are each written only when non-null, escaped,
            // in this fixed order.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.ToXmlStreamAddStrEscape(m_S, (UInt32)m_S.Length);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.ToXmlStreamAddStrEscape(m_T, (UInt32)m_T.Length);
                sbXml.Append('"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.ToXmlStreamAddStrEscape(m_BASE, (UInt32)m_BASE.Length);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.ToXmlStreamAddStrEscape(m_BLUEPRINT_VALUE, (UInt32)m_BLUEPRINT_VALUE.Length);
                sbXml.Append('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.ToXmlStreamAddStrEscape(m_INDEX, (UInt32)m_INDEX.Length);
                sbXml.Append('"');
            }


            // Value goes right after '>' and before "</", so the whole element stays on one line.
            sbXml.Append('>');

            if (m_Value != null)
            {
                sbXml.ToXmlStreamAddStrEscape(m_Value, (UInt32)m_Value.Length);
            }

            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }
        /// <summary>
        /// Parses a whole string whose root tag must be RESOURCE-REF. The scanner is disposed on
        /// return, and the end-tag flag is ignored.
        /// </summary>
        public static ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF FromXml(String sXml)
        {
            Boolean bScanEndTag;

            // Aspect: guards this function
            //
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // --------------------------------------------

            using (XmlStreamReader xsIn = new XmlStreamReader(sXml, "RESOURCE-REF", false))
            {
                return FromXmlWrk(xsIn, out bScanEndTag);
            }
        }
        /// <summary>
        /// Worker shared with the parent parser. It starts after the tag name and reports through
        /// bScanEndTag whether text and an end tag follow.
        /// </summary>
        internal static ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF FromXmlWrk(XmlStreamReader xsIn, out Boolean bScanEndTag)
        {
            ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF SelfPtr = new ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF();
            Boolean b_DEST = false;
            Boolean b_S = false;
            Boolean b_T = false;
            Boolean b_BASE = false;
            Boolean b_BLUEPRINT_VALUE = false;
            Boolean b_INDEX = false;
            while (true)
            {
                xsIn.DiscardWhiteSpaces();
                // 16 characters is the length of "BLUEPRINT-VALUE=", the longest attribute probe
                // in this loop.
                xsIn.GuaranteeSpace(0x0010);

                xsIn.LastXmlTag = "DEST";
                if (xsIn.IsNextCharEqualTo('D', 'E', 'S', 'T', '='))
                {
                    xsIn.Skip(5);

                    if (b_DEST)
                    {
                        throw new XmlScanException(Error.e_XML_DUPLICATE_ATTRIBUTE, "DEST", xsIn.XmlDataString);
                    }
                    // ScanEnumerationString matches the attribute text against DEST_TYPEtoStrings,
                    // and the result is cast straight to the enum.
                    SelfPtr.m_DEST = (CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM)xsIn.ScanEnumerationString(StaticStorage.DEST_TYPEtoStrings);
                    b_DEST = true;
                    continue;
                }
                xsIn.LastXmlTag = "S";
                if (xsIn.IsNextCharEqualTo('S', '='))
                {
                    xsIn.Skip(2);

                    if (b_S)
                    {
                        throw new XmlScanException(Error.e_XML_DUPLICATE_ATTRIBUTE, "S", xsIn.XmlDataString);
                    }
                    SelfPtr.m_S = xsIn.ReadAttributeString();
                    b_S = true;
                    continue;
                }
                xsIn.LastXmlTag = "T";
                if (xsIn.IsNextCharEqualTo('T', '='))
                {
                    xsIn.Skip(2);

                    if (b_T)
                    {
                        throw new XmlScanException(Error.e_XML_DUPLICATE_ATTRIBUTE, "T", xsIn.XmlDataString);
                    }
                    SelfPtr.m_T = xsIn.ReadAttributeString();
                    b_T = true;
                    continue;
                }

                // BASE, BLUEPRINT-VALUE and INDEX are read as raw strings like S and T, and a
                // repeat of any of them raises e_XML_DUPLICATE_ATTRIBUTE.
                xsIn.LastXmlTag = "BASE";
                if (xsIn.IsNextCharEqualTo('B', 'A', 'S', 'E', '='))
                {
                    xsIn.Skip(5);

                    if (b_BASE)
                    {
                        throw new XmlScanException(Error.e_XML_DUPLICATE_ATTRIBUTE, "BASE", xsIn.XmlDataString);
                    }
                    SelfPtr.m_BASE = xsIn.ReadAttributeString();
                    b_BASE = true;
                    continue;
                }

                xsIn.LastXmlTag = "BLUEPRINT-VALUE";
                if (xsIn.IsNextCharEqualTo('B', 'L', 'U', 'E', 'P', 'R', 'I', 'N', 'T', '-', 'V', 'A', 'L', 'U', 'E', '='))
                {
                    xsIn.Skip(16);

                    if (b_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.e_XML_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", xsIn.XmlDataString);
                    }
                    SelfPtr.m_BLUEPRINT_VALUE = xsIn.ReadAttributeString();
                    b_BLUEPRINT_VALUE = true;
                    continue;
                }

                xsIn.LastXmlTag = "INDEX";
                if (xsIn.IsNextCharEqualTo('I', 'N', 'D', 'E', 'X', '='))
                {
                    xsIn.Skip(6);

                    if (b_INDEX)
                    {
                        throw new XmlScanException(Error.e_XML_DUPLICATE_ATTRIBUTE, "INDEX", xsIn.XmlDataString);
                    }
                    SelfPtr.m_INDEX = xsIn.ReadAttributeString();
                    b_INDEX = true;
                    continue;
                }


                // The loop leaves at the end of the start tag; anything else goes to
                // DiscardAllTillEndTag and the attribute probes start over.
                if (xsIn.IsNextCharEqualTo((Char)0x003E, '/', '>'))
                {
                    break;
                }

                xsIn.DiscardAllTillEndTag();
            }
            xsIn.LastXmlTag = null;

            // DEST is checked only after every attribute is read. If it is absent,
            // e_XML_ELEMENT_COMPLETELY_ABSENT is raised with this type's name and no object is
            // returned.
            if (!b_DEST)
            {
                throw new XmlScanException(Error.e_XML_ELEMENT_COMPLETELY_ABSENT, "ROLE-BASED-RESOURCE-DEPENDENCYRESOURCE-REF", xsIn.XmlDataString);
            }

            bScanEndTag = true;


            // A '>' means text follows. Otherwise SkipOverTrailer decides whether an end tag is to
            // be scanned.
            if (xsIn.IsNextCharEqualTo((Char)0x003E))
            {
                xsIn.Skip();
            }
            else
            {
                bScanEndTag = xsIn.SkipOverTrailer();
            }

            if (bScanEndTag)
            {
                String sBuffer;
                // Whitespace before the text is discarded. The copied run of non-whitespace
                // characters is joined with what ScanEndTag returns to form Value.
                sBuffer = xsIn.DiscardWhiteSpacesGetTillNonWhiteSpacesAndCopy();
                SelfPtr.m_Value = sBuffer + xsIn.ScanEndTag();
                xsIn.DiscardWhiteSpaces();
            }
            else
            {
                // Self-closed element: Value stays null, and only trailing whitespace is consumed.
                xsIn.DiscardWhiteSpaces();
            }

            return SelfPtr;
        }
    }
}
