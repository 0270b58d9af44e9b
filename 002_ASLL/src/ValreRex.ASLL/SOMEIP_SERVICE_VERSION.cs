/*
 * Reads and writes the SOMEIP-SERVICE-VERSION element, which holds optional MAJOR-VERSION and
 * MINOR-VERSION children of type POSITIVE-INTEGER plus optional S and T attributes. ToXml writes
 * the start tag with its attributes, asks each non-null child to write itself, and closes the tag.
 * FromXml works directly on the scanner's character buffer: it reads the attributes first, then
 * looks for the two children in a fixed order, MAJOR before MINOR. While each child is parsed, its
 * name sits on the scanner's element stack. The nested POSITIVE_INTEGER reader reports whether
 * this code must still match that child's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_VERSION;
using System;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
	/// SOMEIP-SERVICE-VERSION
	/// 
	/// Object Oriented Description: A SOMEIP-SERVICE-VERSION provides description of the version     number of a SOMEIP-SERVICE-INSTANCE-CONFIG. It contains MAJOR and MINOR     version number.
	/// </summary>
	public partial class SOMEIP_SERVICE_VERSION : ARObjectBase
    {
        /// <summary>
        /// Both child fields start out null. A null child is left out on write, and it stays null
        /// on read when its element is absent.
        /// </summary>
        protected POSITIVE_INTEGER m_MAJOR_VERSION;
        protected POSITIVE_INTEGER m_MINOR_VERSION;

		/// <summary>
		/// Property MAJOR_VERSION.
		/// The MAJOR-VERSION shall contain the major version of the given service interface.
		/// </summary>
		public POSITIVE_INTEGER MAJOR_VERSION
        {
            get { return m_MAJOR_VERSION; }
            set { m_MAJOR_VERSION = value; }
        }

        /// <summary>
		/// Property MINOR_VERSION.
		/// The MINOR-VERSION shall contain the minor version of the given service interface.
		/// </summary>
		public POSITIVE_INTEGER MINOR_VERSION
        {
            get { return m_MINOR_VERSION; }
            set { m_MINOR_VERSION = value; }
        }

        /// <summary>
		/// Serialize this instance of SOMEIP_SERVICE_VERSION into XML
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // ToXmlInternal stops right after the end tag, so this public entry adds the trailing
            // CRLF itself.
            RuntimeGuard.Check();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size estimate adds fixed overheads to the tag length and reserves eight
            // characters for each character of S and T, to cover escaping. For example, tag
            // "SOMEIP-SERVICE-VERSION" (22 characters) with no S or T gives 5+22+5+5+22+12 = 71.
            int nMaxStringLength = 5
                    + sTag.Length
                    + 5
                    + ((m_S != null) ? m_S.Length * 8 : 0)
                    + 5
                    + ((m_T != null) ? m_T.Length * 8 : 0)
                    + 22 + 12;
            sbXml.Grow((uint)nMaxStringLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the type the caller expects differs from
            // this element's own type name.
            if (sType != "SOMEIP-SERVICE-VERSION")
            {
                sbXml.Append(" xsi:type=\"SOMEIP-SERVICE-VERSION\"");
            }

            // S and T are each written only when non-null, and their text goes through
            // EscapeString so that quotes and markup characters cannot break the attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.EscapeString(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.EscapeString(m_T);
                sbXml.Append('"');
            }

            sbXml.Append('>', '\r', '\n');
            // The children are written in the same order that FromXml expects to read them, MAJOR
            // before MINOR.
            if (m_MAJOR_VERSION != null)
            {
                m_MAJOR_VERSION.ToXml(sbXml, "MAJOR-VERSION", "POSITIVE-INTEGER");
            }
            if (m_MINOR_VERSION != null)
            {
                m_MINOR_VERSION.ToXml(sbXml, "MINOR-VERSION", "POSITIVE-INTEGER");
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Deserialize a XML-string into an instance of SOMEIP_SERVICE_VERSION
        /// </summary>
        public static SOMEIP_SERVICE_VERSION FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is created for the root name SOMEIP-SERVICE-VERSION and disposed by the
            // using block. The end-tag flag is not needed at the top level, so it is discarded.
            using (XmlScanner xml = new XmlScanner(sXml, "SOMEIP-SERVICE-VERSION", false))
                return FromXml(xml, out _);
        }

        internal static unsafe SOMEIP_SERVICE_VERSION FromXml(XmlScanner xml, out bool bScanEndTag)
        {
            SOMEIP_SERVICE_VERSION value;
            {
                value = new SOMEIP_SERVICE_VERSION();
                bool bTerminate = false;
                bool bStart = false;
                // The attribute loop runs until the start tag ends. Each pass looks at the next
                // two characters, which Available(2) has made readable.
                while (true)
                {
                    xml.IterationBarrier();
                    xml.Available(2);
                    xml.sAttribute = "S";
                    if (xml.pDB[xml.iPos + 0] == 'S' &&
                        xml.pDB[xml.iPos + 1] == '=')
                    {
                        xml.iPos += 2;
                        // A second S attribute throws DuplicateValue. bTerminate records that S
                        // has been seen, and bStart does the same for T.
                        if (bTerminate) throw new XmlScanException(Error.DuplicateValue, "S", xml.sXml);
                        value.m_S = xml.GetString();
                        bTerminate = true;
                    }
                    else
                    {
                        xml.sAttribute = "T";
                        if (xml.pDB[xml.iPos + 0] == 'T' &&
                            xml.pDB[xml.iPos + 1] == '=')
                        {
                            xml.iPos += 2;
                            if (bStart) throw new XmlScanException(Error.DuplicateValue, "T", xml.sXml);
                            value.m_T = xml.GetString();
                            bStart = true;
                        }
                        else
                        {
                            // The loop ends at '>' or "/>". Any other attribute is passed to
                            // IgnoreAttributes, so unknown attributes are accepted without error.
                            if (xml.pDB[xml.iPos + 0] == '>' ||
                                (xml.pDB[xml.iPos + 0] == '/' && xml.pDB[xml.iPos + 1] == '>'))
                            {
                                break;
                            }
                            xml.IgnoreAttributes();
                        }
                    }
                }
                xml.sAttribute = null;

                bScanEndTag = true;
                // A '>' means the element has content to parse. Otherwise the "/>" form goes to
                // ScanEndTag, and its result decides whether the children are scanned and what the
                // caller is told about a closing tag.
                if (xml.pDB[xml.iPos + 0] == '>')
                {
                    xml.iPos += 1;
                }
                else
                {
                    bScanEndTag = xml.ScanEndTag();
                }
                if (bScanEndTag)
                {
                    xml.IterationBarrier();
                    // MAJOR-VERSION is pushed onto the element stack while it is being matched and
                    // parsed, then popped again before MINOR-VERSION is tried.
                    xml.m_uElStackTop += 1;
                    xml.m_sElStack[xml.m_uElStackTop] = "MAJOR-VERSION";
                    // Available(15) makes the 14 literal characters of "<MAJOR-VERSION" readable.
                    // AvailableTag(14) is then checked together with the literal match.
                    xml.Available(15);
                    if (xml.pDB[xml.iPos + 0] == '<' &&
                        xml.pDB[xml.iPos + 1] == 'M' &&
                        xml.pDB[xml.iPos + 2] == 'A' &&
                        xml.pDB[xml.iPos + 3] == 'J' &&
                        xml.pDB[xml.iPos + 4] == 'O' &&
                        xml.pDB[xml.iPos + 5] == 'R' &&
                        xml.pDB[xml.iPos + 6] == '-' &&
                        xml.pDB[xml.iPos + 7] == 'V' &&
                        xml.pDB[xml.iPos + 8] == 'E' &&
                        xml.pDB[xml.iPos + 9] == 'R' &&
                        xml.pDB[xml.iPos + 10] == 'S' &&
                        xml.pDB[xml.iPos + 11] == 'I' &&
                        xml.pDB[xml.iPos + 12] == 'O' &&
                        xml.pDB[xml.iPos + 13] == 'N' &&
                        xml.AvailableTag(14))
                    {
                        // This skips "<MAJOR-VERSION", so the nested reader starts at the child's
                        // attributes.
                        xml.iPos += 14;
                        bool bScanEndTagInner;
                        value.m_MAJOR_VERSION = POSITIVE_INTEGER.FromXml(xml, out bScanEndTagInner);
                        // The child's closing tag is matched only when the nested reader reports
                        // one. A self-closing child needs no "</MAJOR-VERSION>".
                        if (bScanEndTagInner)
                        {
                            xml.Available(16);
                            // The 15 characters of "</MAJOR-VERSION" are compared here. On a
                            // mismatch, ExpectEndTag is called with the expected name.
                            if (xml.pDB[xml.iPos + 0] != '<' ||
                                xml.pDB[xml.iPos + 1] != '/' ||
                                xml.pDB[xml.iPos + 2] != 'M' ||
                                xml.pDB[xml.iPos + 3] != 'A' ||
                                xml.pDB[xml.iPos + 4] != 'J' ||
                                xml.pDB[xml.iPos + 5] != 'O' ||
                                xml.pDB[xml.iPos + 6] != 'R' ||
                                xml.pDB[xml.iPos + 7] != '-' ||
                                xml.pDB[xml.iPos + 8] != 'V' ||
                                xml.pDB[xml.iPos + 9] != 'E' ||
                                xml.pDB[xml.iPos + 10] != 'R' ||
                                xml.pDB[xml.iPos + 11] != 'S' ||
                                xml.pDB[xml.iPos + 12] != 'I' ||
                                xml.pDB[xml.iPos + 13] != 'O' ||
                                xml.pDB[xml.iPos + 14] != 'N')
                            {
                                xml.ExpectEndTag("MAJOR-VERSION");
                            }
                            // After skipping the name, a '>' is consumed directly. Anything else,
                            // such as whitespace before '>', is left to ExpectTagClose.
                            xml.iPos += 15;
                            if (xml.pDB[xml.iPos + 0] == '>')
                            {
                                xml.iPos += 1;
                            }
                            else
                            {
                                xml.ExpectTagClose();
                            }
                        }
                    }

                    // MINOR-VERSION is tried only after MAJOR. If MINOR appears first, MAJOR stays
                    // null and MINOR is still read.
                    xml.m_uElStackTop -= 1;
                    xml.IterationBarrier();
                    xml.m_uElStackTop += 1;
                    xml.m_sElStack[xml.m_uElStackTop] = "MINOR-VERSION";
                    xml.Available(15);
                    if (xml.pDB[xml.iPos + 0] == '<' &&
                        xml.pDB[xml.iPos + 1] == 'M' &&
                        xml.pDB[xml.iPos + 2] == 'I' &&
                        xml.pDB[xml.iPos + 3] == 'N' &&
                        xml.pDB[xml.iPos + 4] == 'O' &&
                        xml.pDB[xml.iPos + 5] == 'R' &&
                        xml.pDB[xml.iPos + 6] == '-' &&
                        xml.pDB[xml.iPos + 7] == 'V' &&
                        xml.pDB[xml.iPos + 8] == 'E' &&
                        xml.pDB[xml.iPos + 9] == 'R' &&
                        xml.pDB[xml.iPos + 10] == 'S' &&
                        xml.pDB[xml.iPos + 11] == 'I' &&
                        xml.pDB[xml.iPos + 12] == 'O' &&
                        xml.pDB[xml.iPos + 13] == 'N' &&
                        xml.AvailableTag(14))
                    {
                        xml.iPos += 14;
                        bool bScanEndTagInner;
                        value.m_MINOR_VERSION = POSITIVE_INTEGER.FromXml(xml, out bScanEndTagInner);
                        if (bScanEndTagInner)
                        {
                            xml.Available(16);
                            if (xml.pDB[xml.iPos + 0] != '<' ||
                                xml.pDB[xml.iPos + 1] != '/' ||
                                xml.pDB[xml.iPos + 2] != 'M' ||
                                xml.pDB[xml.iPos + 3] != 'I' ||
                                xml.pDB[xml.iPos + 4] != 'N' ||
                                xml.pDB[xml.iPos + 5] != 'O' ||
                                xml.pDB[xml.iPos + 6] != 'R' ||
                                xml.pDB[xml.iPos + 7] != '-' ||
                                xml.pDB[xml.iPos + 8] != 'V' ||
                                xml.pDB[xml.iPos + 9] != 'E' ||
                                xml.pDB[xml.iPos + 10] != 'R' ||
                                xml.pDB[xml.iPos + 11] != 'S' ||
                                xml.pDB[xml.iPos + 12] != 'I' ||
                                xml.pDB[xml.iPos + 13] != 'O' ||
                                xml.pDB[xml.iPos + 14] != 'N')
                            {
                                xml.ExpectEndTag("MINOR-VERSION");
                            }
                            xml.iPos += 15;
                            if (xml.pDB[xml.iPos + 0] == '>')
                            {
                                xml.iPos += 1;
                            }
                            else
                            {
                                xml.ExpectTagClose();
                            }
                        }
                    }

                    xml.m_uElStackTop -= 1;
                    xml.IterationBarrier();
                }
                else
                {
                    // For a self-closing element no children are read, so both version fields stay
                    // null.
                    xml.IterationBarrier();
                }
            }

            return value;
        }
    }
}
