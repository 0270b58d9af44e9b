/*
 * Serializes and parses one reference element that has a DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml wraps ToXml_Impl and adds a
 * CRLF. ToXml_Impl reserves space with Begin, writes the start tag and its attributes in a fixed
 * order, then the escaped text, and closes with End. The string FromXml opens an XmlScanner and
 * passes it to the scanner overload. That overload loops over the attributes by matching their
 * names directly in the scanner's character buffer, then reads the inner text when told that
 * content follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_TIMINGBEHAVIOR_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_MODULE_TIMINGBEHAVIOR_REF : ARRefBase
    {
        /// <summary>
        /// Holds the index returned for __DST.DEST by FromXml; ToXml_Impl casts it back to int to
        /// look up the same table.
        /// </summary>
        protected BSW_INTERNAL_BEHAVIOR__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; when null, nothing is written between the start and end tags.
        /// </summary>
        protected string m_Value;

        public BSW_INTERNAL_BEHAVIOR__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// sTag must be non-empty, which only debug builds check; the CRLF follows the closed
        /// element.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            System.Diagnostics.Debug.Assert(sTag != null && sTag.Length > 0);
            ToXml_Impl(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void ToXml_Impl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Character estimate passed to Begin: a set of fixed terms plus eight per character of
            // each non-null S, T, BASE, BLUEPRINT-VALUE and INDEX string; m_Value does not enter
            // the sum.
            int nCharCount = 5 + sTag.Length
                             + 8 + 21 + 5 + (m_S != null ? m_S.Length * 8 : 0)
                             + 5 + (m_T != null ? m_T.Length * 8 : 0)
                             + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                             + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                             + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                             + 29 + 12;
            sbXml.Begin((uint)nCharCount);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is added only when the caller's expected type differs from this element's
            // own type name, for example when sType is null or names another type.
            if (sType != "BSW-MODULE-TIMINGBEHAVIOR-REF")
            {
                sbXml.Write(" xsi:type=\"BSW-MODULE-TIMINGBEHAVIOR-REF\"");
            }


            // DEST is written on every call; its text comes from __DST.DEST at the enum's integer
            // index.
            sbXml.Write(" DEST=\"");
            {
                int nIdx = (int)m_DEST;
                if (nIdx < 1) sbXml.WriteEnumValue(__DST.DEST[nIdx]);
            }
            sbXml.Write('"');
            // Each optional attribute appears only when its field is non-null, always escaped, in
            // the order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');

            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }

            sbXml.End(sTag);
        }

        /// <summary>
        /// Parses a complete XML string; the using block disposes the scanner, and the bScanEndTag
        /// result is not used here.
        /// </summary>
        public static BSW_MODULE_TIMINGBEHAVIOR_REF FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(sXml != null);
            using (XmlScanner sc = new XmlScanner(sXml, "BEHAVIOR-REF", false))
            {
                return FromXml(sc, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Reads attributes up to the end of the start tag, then the content; bScanEndTag is true
        /// after a plain '&gt;' and otherwise takes SkipPastTagClose's result.
        /// </summary>
        static unsafe internal BSW_MODULE_TIMINGBEHAVIOR_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            BSW_MODULE_TIMINGBEHAVIOR_REF r = new BSW_MODULE_TIMINGBEHAVIOR_REF();
            // Tracks whether DEST was seen; it drives both the duplicate check and the mandatory
            // check after the loop.
            bool bStartTagScanned = false;
            bool bSScanned = false;
            bool bTScanned = false;
            bool bBASEScanned = false;
            bool bBLUEPRINT_VALUEScanned = false;
            bool bINDEXScanned = false;
            char* p;

            while (true)
            {
                s.SkipWhitespaceAndComment(); // 'dead' characters previously?
                // Sixteen characters cover the widest name tested, BLUEPRINT-VALUE= with its 16
                // characters, so p[0..15] can be read directly.
                s.Load(16);
                p = (char*)(long)s.bufBase + s.bufPtr;
                // ___TagInfo names the attribute tried next and is cleared after the loop.
                // Multi-character names are first screened by a single character at p[1]. A long
                // then compares four packed UTF-16 chars by subtraction, and the difference is
                // ORed with the next char's difference, so the result is zero only on an exact
                // match.
                s.___TagInfo = "DEST";
                // DEST mandatory
                if (p[1] == 'E'
                    && ((*(long*)p - 0x0054005300450044L) | (long)(uint)(p[4] - '=')) == 0)   // 'DEST='
                {
                    s.bufPtr += 5;
                    if (bStartTagScanned) throw new XmlScanException(Error.AttributeAlreadyScanned, "DEST", s.SafeScanPos);
                    // The quoted value is mapped to its position in __DST.DEST, and the cast turns
                    // that position into the enum.
                    r.DEST = (BSW_INTERNAL_BEHAVIOR__SUBTYPES_ENUM)s.IndexByNextAttribValue(__DST.DEST);
                    bStartTagScanned = true;
                    continue;
                }
                s.___TagInfo = "S";
                // Two chars are packed into one uint with the first char in the low 16 bits, which
                // matches the in-memory UTF-16 layout on little-endian hardware.
                if (*(uint*)p == (uint)('S' | ('=' << 16)))   // 'S='
                {
                    s.bufPtr += 2;
                    if (bSScanned) throw new XmlScanException(Error.AttributeAlreadyScanned, "S", s.SafeScanPos);
                    r.m_S = s.ParseAttribValueInterned();
                    bSScanned = true;
                    continue;
                }
                s.___TagInfo = "T";
                if (*(uint*)p == (uint)('T' | ('=' << 16)))   // 'T='
                {
                    s.bufPtr += 2;
                    if (bTScanned) throw new XmlScanException(Error.AttributeAlreadyScanned, "T", s.SafeScanPos);
                    r.m_T = s.ParseAttribValueInterned();
                    bTScanned = true;
                    continue;
                }
                s.___TagInfo = "BASE";
                if (p[1] == 'A'
                    && ((*(long*)p - 0x0045005300410042L) | (long)(uint)(p[4] - '=')) == 0)   // 'BASE='
                {
                    s.bufPtr += 5;
                    if (bBASEScanned) throw new XmlScanException(Error.AttributeAlreadyScanned, "BASE", s.SafeScanPos);
                    r.m_BASE = s.ParseAttribValueInterned();
                    bBASEScanned = true;
                    continue;
                }
                s.___TagInfo = "BLUEPRINT-VALUE";
                // Four 8-byte compares cover all 16 chars; the OR of their differences is zero
                // only if every block matches.
                if (p[1] == 'L'
                    && ((*(long*)p - 0x00450055004C0042L)            // 'BLUE'
                        | (*(long*)(p + 4) - 0x004E004900520050L)    // 'PRIN'
                        | (*(long*)(p + 8) - 0x00410056002D0054L)    // 'T-VA'
                        | (*(long*)(p + 12) - 0x003D00450055004CL)) == 0) // 'LUE='
                {
                    s.bufPtr += 16; // 'BLUEPRINT-VALUE='
                    if (bBLUEPRINT_VALUEScanned) throw new XmlScanException(Error.AttributeAlreadyScanned, "BLUEPRINT-VALUE", s.SafeScanPos);
                    r.m_BLUEPRINT_VALUE = s.ParseAttribValueInterned();
                    bBLUEPRINT_VALUEScanned = true;
                    continue;
                }
                s.___TagInfo = "INDEX";
                // Eight bytes are compared as a long and the last two chars as a uint, whose
                // difference is widened to long before the OR.
                if (p[1] == 'N'
                    && ((*(long*)p - 0x00450044004E0049L)                             // 'INDE'
                        | (long)(*(uint*)(p + 4) - (uint)('X' | ('=' << 16)))) == 0)  // 'X='
                {
                    s.bufPtr += 6;   // 'INDEX='
                    if (bINDEXScanned) throw new XmlScanException(Error.AttributeAlreadyScanned, "INDEX", s.SafeScanPos);
                    r.m_INDEX = s.ParseAttribValueInterned();
                    bINDEXScanned = true;
                    continue;
                }

                // Text that does not close the start tag is treated as an unrecognised attribute
                // and skipped rather than rejected.
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) break;
                else s.SkipPastAttribute();
            }

            s.___TagInfo = null;
            // Checked only after the loop, so DEST may appear at any position among the
            // attributes.
            if (bStartTagScanned == false) throw new XmlScanException(Error.Mandatory, "BSW-MODULE-TIMINGBEHAVIOR-REF", s.SafeScanPos);
            bScanEndTag = true;
            // A plain '>' is consumed here; '/>' goes to SkipPastTagClose, whose result decides
            // whether content is read.
            if (*p == '>') s.bufPtr += 1;
            else bScanEndTag = s.SkipPastTagClose();

            // The trailing whitespace and comment skip runs in both branches, so the scanner is
            // left at the next significant character.
            if (bScanEndTag)
            {
                string sTagName = s.GetTagName();
                r.m_Value = sTagName + s.ScanInnerText();
                s.SkipWhitespaceAndComment(); // 'dead' characters previously?
            }
            else
            {
                s.SkipWhitespaceAndComment(); // 'dead' characters previously?
            }
            return r;
        }
    }
}
