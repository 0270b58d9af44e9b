/*
 * Two reference element types convert to and from XML text: one whose DEST holds a diagnostic data
 * identifier subtype and one whose DEST holds a process design subtype. Writing goes ToXml →
 * ToXmlw, which emits the start tag, DEST, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes, the text content and the end tag through an XmlStreamWriter. Parsing goes FromXml →
 * fromXmlw, which walks the attributes by moving a cursor (buf, eStart) on an XmlStreamScanner,
 * rejects repeated attributes and a missing DEST, and then reads the element text into Value. Both
 * types follow the same steps and differ only in the DEST enum, its name table and the tag and
 * type strings.
 */
using XmlDocumentReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_IDENTIFIER_REF;
#pragma warning disable 1591

using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference whose DEST is a DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM. The S, T, BASE,
    /// BLUEPRINT-VALUE and INDEX attribute fields it writes and reads are not declared here and
    /// come from ARRefBase.
    /// </summary>
    public class DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_IDENTIFIER_REF : ARRefBase
    {
        /// <summary>
        /// Written as the DEST attribute of every element, and the one attribute fromXmlw requires.
        /// </summary>
        protected DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text. When it is null, ToXmlw writes empty content between the start and end
        /// tags, and fromXmlw leaves it null only for an element whose start tag does not end in a
        /// plain '&gt;' and where ScanEndOfStartTag returns false.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM DEST { get => this.m_DEST; set => this.m_DEST = value; }

        public string Value { get => this.m_Value; set => this.m_Value = value; }

        /// <summary>
        /// Writes the element through ToXmlw and then a CR LF pair, so each element written this
        /// way sits on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.ToXmlw(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        

        internal void ToXmlw(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity reserved before any Append: fixed parts plus the tag length, plus 8 per
            // char of each optional string that is set. With sTag "DIAGNOSTIC-DATA-IDENTIFIER-REF"
            // (30 chars) and no optional attributes this is 5+30+8+26+5+5+8+19+9+77+12 = 204. A
            // 10-char BASE adds 80. Value's length is not part of the sum.
            int iAlloc = 5 + sTag.Length + 8 + 26 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 77 + 12;
            sbXml.SpaceExact((uint)iAlloc);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the caller's expected type string differs from this
            // class's type name, so an element written where this exact type is expected carries
            // no xsi:type.
            if (sType != "DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPINGDIAGNOSTIC-DATA-IDENTIFIER-REF")
            {
                sbXml.Append((string) " xsi:type=\"DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPINGDIAGNOSTIC-DATA-IDENTIFIER-REF\"");
            }
            // The DEST attribute and both of its quotes are written on every element, whether or
            // not a name is appended between them.
            sbXml.Append((string) " DEST=\"");
            if (m_DEST < (DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM)1)
            {
                sbXml.AppendRaw(EnumNames.DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES[(int) m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when its string is non-null, escaped, and
            // always in the order S, T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still
            // produces the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Append((string) " S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append((string) " T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append((string) " BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append((string) " BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append((string) " INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            // The start tag always closes with '>' and AppendEnd writes a separate end tag, so
            // this writer never produces a self-closing element, even with a null Value.
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEnd(sTag);
        }


        /// <summary>
        /// Builds a scanner over the whole string with the expected tag name and disposes it once
        /// parsing returns. The bScanEndTag result is discarded here.
        /// </summary>
        public static DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_IDENTIFIER_REF FromXml(string sXml)
        {
            using (XmlDocumentReader xr = new XmlDocumentReader(sXml, "DIAGNOSTIC-DATA-IDENTIFIER-REF", false))
            {
                bool bScanEndTag;
                return fromXmlw(xr, out bScanEndTag);
            }
        }
        /// <summary>
        /// Parses one element from the scanner's current position, with the cursor placed where the
        /// attribute list starts. On return eStart is past the element and any trailing whitespace.
        /// bScanEndTag is true when the start tag ended in '&gt;' or ScanEndOfStartTag returned
        /// true, and only then is text read into Value.
        /// </summary>
        internal static unsafe DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_IDENTIFIER_REF fromXmlw(XmlDocumentReader _xmldoc_, out bool bScanEndTag)
        {
            DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_IDENTIFIER_REF rv = new DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_IDENTIFIER_REF();
            // One flag per known attribute. A second occurrence of the same name throws
            // DupAttribute, and the DEST flag is checked after the loop.
            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;
            while (true)
            {
                // Skips whitespace before the next attribute and asks for 16 chars of room,
                // because the tests below read up to p[15] (four 8-byte reads for
                // BLUEPRINT-VALUE=).
                _xmldoc_.ScanSpace();
                _xmldoc_.SpaceExact(16);
                // p addresses the UTF-16 chars at the cursor. Every test compares raw chars in
                // place without copying them into a string.
                char* p = _xmldoc_.buf + _xmldoc_.eStart;
                _xmldoc_.sAttrName = "DEST";
                // "DEST="
                if (p[1] == 'E' && (*(long*) p - 23644254530502724L | (long) (uint) (p[4] - '=')) == 0L)
                {
                    // The cursor moves past the name and '=' before the duplicate check, so the
                    // position reported by a DupAttribute error is after the repeated name.
                    _xmldoc_.eStart += 5u;
                    if (b_DEST)
                    {
                        throw new XmlScanException(Error.DupAttribute, "DEST", _xmldoc_.pos);
                    }
                    // fScan reads the quoted value and returns its index in the name table, which
                    // is cast straight to the enum.
                    rv.m_DEST = (DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM) _xmldoc_.fScan(EnumNames.DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES);
                    b_DEST = true;
                }
                else
                {
                    _xmldoc_.sAttrName = "S";
                    // "S="
                    if (*(uint*) p == 3997779u)
                    {
                        _xmldoc_.eStart += 2u;
                        if (b_S)
                        {
                            throw new XmlScanException(Error.DupAttribute, "S", _xmldoc_.pos);
                        }
                        rv.m_S = _xmldoc_.sScan();
                        b_S = true;
                    }
                    else
                    {
                        _xmldoc_.sAttrName = "T";
                        // "T="
                        if (*(uint*) p == 3997780u)
                        {
                            _xmldoc_.eStart += 2u;
                            if (b_T)
                            {
                                throw new XmlScanException(Error.DupAttribute, "T", _xmldoc_.pos);
                            }
                            rv.m_T = _xmldoc_.sScan();
                            b_T = true;
                        }
                        else
                        {
                            _xmldoc_.sAttrName = "BASE";
                            // "BASE="
                            if (p[1] == 'A' && (*(long*) p - 19422129879580738L | (long) (uint) (p[4] - '=')) == 0L)
                            {
                                _xmldoc_.eStart += 5u;
                                if (b_BASE)
                                {
                                    throw new XmlScanException(Error.DupAttribute, "BASE", _xmldoc_.pos);
                                }
                                rv.m_BASE = _xmldoc_.sScan();
                                b_BASE = true;
                            }
                            else
                            {
                                _xmldoc_.sAttrName = "BLUEPRINT-VALUE";
                                // "BLUEPRINT-VALUE="
                                if (p[1] == 'L' && (*(long*) p - 19422138470236226L | *(long*) (p + 4) - 21955361721417808L | *(long*) (p + 8) - 18296242856329300L | *(long*) (p + 12) - 17170269937664076L) == 0L)
                                {
                                    _xmldoc_.eStart += 16u;
                                    if (b_BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DupAttribute, "BLUEPRINT-VALUE", _xmldoc_.pos);
                                    }
                                    rv.m_BLUEPRINT_VALUE = _xmldoc_.sScan();
                                    b_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    _xmldoc_.sAttrName = "INDEX";
                                    // "INDEX="
                                    if (p[1] == 'N' && (*(long*) p - 19422065455923273L | (long) (*(uint*) (p + 4) - 3997784u)) == 0L)
                                    {
                                        _xmldoc_.eStart += 6u;
                                        if (b_INDEX)
                                        {
                                            throw new XmlScanException(Error.DupAttribute, "INDEX", _xmldoc_.pos);
                                        }
                                        rv.m_INDEX = _xmldoc_.sScan();
                                        b_INDEX = true;
                                    }
                                    else
                                    {
                                        // When nothing matched, a '>' or "/>" ends the attribute
                                        // list. Any other text is treated as an unrecognised
                                        // attribute and SkipAttributeExt moves past it, so unknown
                                        // attributes are dropped without an error.
                                        if ((*p == '>') || ((*p == '/') && (p[1] == '>')))
                                        {
                                            break;
                                        }
                                        _xmldoc_.SkipAttributeExt();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared once the attribute list is done, because sAttrName was set before each
            // attribute test above.
            _xmldoc_.sAttrName = null;
            // DEST is the only required attribute. The error carries this type's name, not the
            // attribute name.
            if (!b_DEST)
            {
                throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPINGDIAGNOSTIC-DATA-IDENTIFIER-REF", _xmldoc_.pos);
            }
            // A plain '>' is consumed here, and the element is known to have content and an end
            // tag. Otherwise, for example on "/>", ScanEndOfStartTag decides and returns whether
            // an end tag follows.
            bScanEndTag = true;
            if (_xmldoc_.buf[_xmldoc_.eStart] == '>')
            {
                ++_xmldoc_.eStart;
            }
            else
            {
                bScanEndTag = _xmldoc_.ScanEndOfStartTag();
            }
            if (bScanEndTag)
            {
                // Value is built from what SkipCdata returns followed by what ScanEndTag returns,
                // which leaves the cursor past the end tag. Trailing whitespace is then skipped so
                // the caller resumes at the next markup.
                string sData = _xmldoc_.SkipCdata();
                rv.m_Value = sData + _xmldoc_.ScanEndTag();
                _xmldoc_.ScanSpace();
            }
            else
            {
                // No end tag to scan, so Value keeps its default null and only the whitespace
                // after the tag is skipped.
                _xmldoc_.ScanSpace();
            }
            return rv;
        }
    }

    /// <summary>
    /// Reference whose DEST is a PROCESS_DESIGN__SUBTYPES_ENUM, otherwise written and parsed by the
    /// same steps as the type above.
    /// </summary>
    public class DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGPROCESS_REF : ARRefBase
    {
        protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;

        protected string m_Value;

        public PROCESS_DESIGN__SUBTYPES_ENUM DEST { get => this.m_DEST; set => this.m_DEST = value; }

        public string Value { get => this.m_Value; set => this.m_Value = value; }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.ToXmlw(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        

        internal void ToXmlw(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same sum with this type's fixed parts. With sTag "PROCESS-REF" (11 chars) and no
            // optional strings it gives 5+11+8+14+5+5+8+19+9+58+12 = 154.
            int iAlloc = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 58 + 12;
            sbXml.SpaceExact((uint)iAlloc);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expects a different type name.
            if (sType != "DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPINGPROCESS-REF")
            {
                sbXml.Append((string) " xsi:type=\"DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPINGPROCESS-REF\"");
            }
            // The DEST attribute and its quotes are written on every element, as in the type
            // above.
            sbXml.Append((string) " DEST=\"");
            if (m_DEST < (PROCESS_DESIGN__SUBTYPES_ENUM)1)
            {
                sbXml.AppendRaw(EnumNames.PROCESS_DESIGN__SUBTYPES[(int) m_DEST]);
            }
            sbXml.Append('"');
            if (m_S != null)
            {
                sbXml.Append((string) " S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append((string) " T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append((string) " BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append((string) " BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append((string) " INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEnd(sTag);
        }


        public static DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGPROCESS_REF FromXml(string sXml)
        {
            // The expected tag name here is "PROCESS-REF". As above, the end-tag flag from
            // fromXmlw is not used.
            using (XmlDocumentReader xr = new XmlDocumentReader(sXml, "PROCESS-REF", false))
            {
                bool bScanEndTag;
                return fromXmlw(xr, out bScanEndTag);
            }
        }
        /// <summary>
        /// Same parse sequence as the type above, with the same attribute tests, duplicate checks
        /// and end-of-tag handling. Only the DEST name table and the error type name differ.
        /// </summary>
        internal static unsafe DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGPROCESS_REF fromXmlw(XmlDocumentReader _xmldoc_, out bool bScanEndTag)
        {
            DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGPROCESS_REF rv = new DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGPROCESS_REF();
            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;
            while (true)
            {
                _xmldoc_.ScanSpace();
                // The 16-char room covers the widest test, the four 64-bit reads for
                // "BLUEPRINT-VALUE=".
                _xmldoc_.SpaceExact(16);
                char* p = _xmldoc_.buf + _xmldoc_.eStart;
                _xmldoc_.sAttrName = "DEST";
                // "DEST="
                if (p[1] == 'E' && (*(long*) p - 23644254530502724L | (long) (uint) (p[4] - '=')) == 0L)
                {
                    _xmldoc_.eStart += 5u;
                    if (b_DEST)
                    {
                        throw new XmlScanException(Error.DupAttribute, "DEST", _xmldoc_.pos);
                    }
                    // The index returned by fScan from the process design name table is cast to
                    // PROCESS_DESIGN__SUBTYPES_ENUM.
                    rv.m_DEST = (PROCESS_DESIGN__SUBTYPES_ENUM) _xmldoc_.fScan(EnumNames.PROCESS_DESIGN__SUBTYPES);
                    b_DEST = true;
                }
                else
                {
                    _xmldoc_.sAttrName = "S";
                    // "S="
                    if (*(uint*) p == 3997779u)
                    {
                        _xmldoc_.eStart += 2u;
                        if (b_S)
                        {
                            throw new XmlScanException(Error.DupAttribute, "S", _xmldoc_.pos);
                        }
                        rv.m_S = _xmldoc_.sScan();
                        b_S = true;
                    }
                    else
                    {
                        _xmldoc_.sAttrName = "T";
                        // "T="
                        if (*(uint*) p == 3997780u)
                        {
                            _xmldoc_.eStart += 2u;
                            if (b_T)
                            {
                                throw new XmlScanException(Error.DupAttribute, "T", _xmldoc_.pos);
                            }
                            rv.m_T = _xmldoc_.sScan();
                            b_T = true;
                        }
                        else
                        {
                            _xmldoc_.sAttrName = "BASE";
                            // "BASE="
                            if (p[1] == 'A' && (*(long*) p - 19422129879580738L | (long) (uint) (p[4] - '=')) == 0L)
                            {
                                _xmldoc_.eStart += 5u;
                                if (b_BASE)
                                {
                                    throw new XmlScanException(Error.DupAttribute, "BASE", _xmldoc_.pos);
                                }
                                rv.m_BASE = _xmldoc_.sScan();
                                b_BASE = true;
                            }
                            else
                            {
                                _xmldoc_.sAttrName = "BLUEPRINT-VALUE";
                                // "BLUEPRINT-VALUE="
                                if (p[1] == 'L' && (*(long*) p - 19422138470236226L | *(long*) (p + 4) - 21955361721417808L | *(long*) (p + 8) - 18296242856329300L | *(long*) (p + 12) - 17170269937664076L) == 0L)
                                {
                                    _xmldoc_.eStart += 16u;
                                    if (b_BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DupAttribute, "BLUEPRINT-VALUE", _xmldoc_.pos);
                                    }
                                    rv.m_BLUEPRINT_VALUE = _xmldoc_.sScan();
                                    b_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    _xmldoc_.sAttrName = "INDEX";
                                    // "INDEX="
                                    if (p[1] == 'N' && (*(long*) p - 19422065455923273L | (long) (*(uint*) (p + 4) - 3997784u)) == 0L)
                                    {
                                        _xmldoc_.eStart += 6u;
                                        if (b_INDEX)
                                        {
                                            throw new XmlScanException(Error.DupAttribute, "INDEX", _xmldoc_.pos);
                                        }
                                        rv.m_INDEX = _xmldoc_.sScan();
                                        b_INDEX = true;
                                    }
                                    else
                                    {
                                        // Stops at '>' or "/>". Any other unmatched attribute is
                                        // skipped rather than rejected.
                                        if ((*p == '>') || ((*p == '/') && (p[1] == '>')))
                                        {
                                            break;
                                        }
                                        _xmldoc_.SkipAttributeExt();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            _xmldoc_.sAttrName = null;
            // A missing DEST throws MissingAttribute with this type's name.
            if (!b_DEST)
            {
                throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPINGPROCESS-REF", _xmldoc_.pos);
            }
            // Value is read only when this flag ends up true. With a self-closing start tag the
            // value stays null.
            bScanEndTag = true;
            if (_xmldoc_.buf[_xmldoc_.eStart] == '>')
            {
                ++_xmldoc_.eStart;
            }
            else
            {
                bScanEndTag = _xmldoc_.ScanEndOfStartTag();
            }
            if (bScanEndTag)
            {
                string sData = _xmldoc_.SkipCdata();
                rv.m_Value = sData + _xmldoc_.ScanEndTag();
                _xmldoc_.ScanSpace();
            }
            else
            {
                _xmldoc_.ScanSpace();
            }
            return rv;
        }
    }
}
