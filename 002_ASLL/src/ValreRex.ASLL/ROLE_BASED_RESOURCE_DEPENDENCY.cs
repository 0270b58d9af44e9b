/*
 * Reads and writes the ROLE-BASED-RESOURCE-DEPENDENCY element. ToXml writes the S and T
 * attributes, then the optional RESOURCE-REF and ROLE children. FromXml and FromXmlWrk scan the
 * same shape back into a new object. Both directions pass the children to
 * ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF and IDENTIFIER, handing down the shared writer or
 * scanner so that one stream moves forward through parent and children. When parsing, attributes
 * may come in any order, but the children are tried in a fixed order, RESOURCE-REF before ROLE,
 * and each one is optional.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROLE_BASED_RESOURCE_DEPENDENCY;
using System;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class ROLE_BASED_RESOURCE_DEPENDENCY : ValreRex.ASLL.ARObjectBase
    {

        /// <summary>
        /// RESOURCE-REF child. When null it is not written, and it stays null on read when no
        /// RESOURCE-REF tag follows the start tag.
        /// </summary>
        protected ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF m_RESOURCE_REF;
        public ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF RESOURCE_REF
        {
            get { return m_RESOURCE_REF; }
            set { m_RESOURCE_REF = value; }
        }

        /// <summary>
        /// ROLE child, handled the same way. When null it is skipped on write, and it stays null on
        /// read unless a ROLE tag comes after any RESOURCE-REF.
        /// </summary>
        protected IDENTIFIER m_ROLE;
        public IDENTIFIER ROLE
        {
            get { return m_ROLE; }
            set { m_ROLE = value; }
        }
        /// <summary>
        /// Public write entry: emits the element through ToXmlWrk and then ends the line, so each
        /// element written this way sits on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            this.ToXmlWrk(sbXml, sTag, sType);
            sbXml.NewLine();
        }
        /// <summary>
        /// Writes the start tag with its attributes and a line break, then each non-null child,
        /// then the closing tag, without a trailing newline.
        /// </summary>
        internal void ToXmlWrk(XmlStreamWriter sbXml, String sTag, String sType)
        {
            Int32 iSize;

            // Capacity reserved before appending; S and T each count at twice their length.
            // Example: tag "X", S of 4 chars and T null gives 5+1 + 5+8 + 5+0 + 30 + 12 = 66.
            iSize = 5 + sTag.Length + // <sTag
                              5 + (m_S == null ? 0 : 2 * (Int32)m_S.Length) + // "\r\n S=\""
                              5 + (m_T == null ? 0 : 2 * (Int32)m_T.Length) + // "\r\n T=\""
                              30 + // "<UNKNOWN>"
                              12; // Closing tags (>, 2 new lines, </sTag>, \r\n)

            sbXml.GuaranteeSpace((UInt32)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written only when the caller's expected type name differs from this
            // element's own, so a parent that names the exact type gets a plain tag.
            if (sType != "ROLE-BASED-RESOURCE-DEPENDENCY")
            {
                sbXml.Append(" xsi:type=\"ROLE-BASED-RESOURCE-DEPENDENCY\"");
            }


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

            // The start tag ends with a line break because child elements follow, and each child's
            // ToXml ends its own line.
            sbXml.Append(">\r\n");

            if (m_RESOURCE_REF != null)
            {
                // The type name passed here equals the one the child compares against, so the
                // child writes no xsi:type.
                m_RESOURCE_REF.ToXml(sbXml, "RESOURCE-REF", "ROLE-BASED-RESOURCE-DEPENDENCYRESOURCE-REF");
            }

            if (m_ROLE != null)
            {
                m_ROLE.ToXml(sbXml, "ROLE", "IDENTIFIER");
            }


            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }
        /// <summary>
        /// Parses a whole string whose root tag must be ROLE-BASED-RESOURCE-DEPENDENCY. The scanner
        /// is disposed when parsing ends, and the end-tag flag from the worker is ignored.
        /// </summary>
        public static ROLE_BASED_RESOURCE_DEPENDENCY FromXml(String sXml)
        {
            Boolean bScanEndTag;

            // Aspect: guards this function
            //
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // --------------------------------------------

            using (XmlStreamReader xsIn = new XmlStreamReader(sXml, "ROLE-BASED-RESOURCE-DEPENDENCY", false))
            {
                return FromXmlWrk(xsIn, out bScanEndTag);
            }
        }
        /// <summary>
        /// Worker shared with parent parsers. It starts just after the tag name, fills a new
        /// instance, and reports through bScanEndTag whether the element has content and an end tag
        /// (true) or ended inside its start tag.
        /// </summary>
        internal static ROLE_BASED_RESOURCE_DEPENDENCY FromXmlWrk(XmlStreamReader xsIn, out Boolean bScanEndTag)
        {
            ROLE_BASED_RESOURCE_DEPENDENCY SelfPtr = new ROLE_BASED_RESOURCE_DEPENDENCY();
            Boolean b_S = false;
            Boolean b_T = false;
            while (true)
            {
                xsIn.DiscardWhiteSpaces();
                // Two characters cover the longest probe in this loop, "S=" or "T=".
                xsIn.GuaranteeSpace(0x0002);

                xsIn.LastXmlTag = "S";
                if (xsIn.IsNextCharEqualTo('S', '='))
                {
                    xsIn.Skip(2);

                    // A repeated S attribute raises e_XML_DUPLICATE_ATTRIBUTE instead of
                    // overwriting the first value.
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


                // The loop leaves at the end of the start tag. Text that matches no known
                // attribute goes to DiscardAllTillEndTag and the loop tries again, so unknown
                // attributes do not stop parsing.
                if (xsIn.IsNextCharEqualTo((Char)0x003E, '/', '>'))
                {
                    break;
                }

                xsIn.DiscardAllTillEndTag();
            }
            // LastXmlTag named the attribute being probed. It is cleared once all attributes are
            // read.
            xsIn.LastXmlTag = null;

            bScanEndTag = true;


            // A '>' means content follows. Otherwise the result of SkipOverTrailer decides whether
            // children and an end tag are scanned.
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
                xsIn.DiscardWhiteSpaces();

                // The child name is pushed on XmlTagsStack while RESOURCE-REF is tried and popped
                // afterwards, whether or not it was present, so the depth is unchanged for the
                // next child.
                xsIn.XmlTagsStack++;
                xsIn.XmlTagsStackArray[xsIn.XmlTagsStack] = "RESOURCE-REF";

                // 14 characters is "<RESOURCE-REF" (13) plus one more for IsEndOfTagName(13),
                // which checks that the name ends at that point.
                xsIn.GuaranteeSpace(0x000E);
                if (xsIn.IsNextCharEqualTo((Char)0x003C, 'R', 'E', 'S', 'O', 'U', 'R', 'C', 'E', '-', 'R', 'E', 'F') && xsIn.IsEndOfTagName(13))
                {
                    xsIn.Skip(13);

                    Boolean b_RESOURCE_REF;
                    SelfPtr.m_RESOURCE_REF = ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF.FromXmlWrk(xsIn, out b_RESOURCE_REF);
                    // An end tag is expected only when the child reported content; a self-closing
                    // child leaves b_RESOURCE_REF false.
                    if (b_RESOURCE_REF)
                    {
                        // 15 characters covers "</RESOURCE-REF" (14). If the text differs, ScanEnd
                        // gets the expected name before those 14 characters are skipped.
                        xsIn.GuaranteeSpace(0x000F);
                        if (!xsIn.IsNextCharEqualTo((Char)0x003C, '/', 'R', 'E', 'S', 'O', 'U', 'R', 'C', 'E', '-', 'R', 'E', 'F'))
                        {
                            xsIn.ScanEnd("RESOURCE-REF");
                        }
                        xsIn.Skip(14);

                        // After the end-tag name, a '>' is consumed directly; otherwise whitespace
                        // is skipped, as in "</RESOURCE-REF >".
                        if (xsIn.IsNextCharEqualTo((Char)0x003E))
                        {
                            xsIn.Skip();
                        }
                        else
                        {
                            xsIn.SkipWhiteSpaces();
                        }
                    }
                }
                xsIn.XmlTagsStack--;

                xsIn.DiscardWhiteSpaces();

                xsIn.XmlTagsStack++;
                xsIn.XmlTagsStackArray[xsIn.XmlTagsStack] = "ROLE";

                // ROLE is tried only after RESOURCE-REF. "<ROLE" is 5 characters, so 6 are needed
                // for the name check, and 7 for "</ROLE" (6).
                xsIn.GuaranteeSpace(0x0006);
                if (xsIn.IsNextCharEqualTo((Char)0x003C, 'R', 'O', 'L', 'E') && xsIn.IsEndOfTagName(5))
                {
                    xsIn.Skip(5);

                    Boolean b_ROLE;
                    SelfPtr.m_ROLE = IDENTIFIER.FromXmlWrk(xsIn, out b_ROLE);
                    if (b_ROLE)
                    {
                        xsIn.GuaranteeSpace(0x0007);
                        if (!xsIn.IsNextCharEqualTo((Char)0x003C, '/', 'R', 'O', 'L', 'E'))
                        {
                            xsIn.ScanEnd("ROLE");
                        }
                        xsIn.Skip(6);

                        if (xsIn.IsNextCharEqualTo((Char)0x003E))
                        {
                            xsIn.Skip();
                        }
                        else
                        {
                            xsIn.SkipWhiteSpaces();
                        }
                    }
                }
                xsIn.XmlTagsStack--;

                xsIn.DiscardWhiteSpaces();
            }
            else
            {
                // Self-closed element: no children are scanned, and both child fields stay null.
                xsIn.DiscardWhiteSpaces();
            }

            return SelfPtr;
        }
    }
}
