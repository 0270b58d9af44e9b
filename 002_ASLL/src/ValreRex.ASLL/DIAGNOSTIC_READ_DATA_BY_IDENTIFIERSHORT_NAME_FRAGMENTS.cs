/*
 * Reads and writes two XML element types by hand on a UTF-16 character buffer: a container of
 * SHORT-NAME-FRAGMENT children, and a reference element with a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and text content. ToXml calls
 * ToXmlInternal, which reserves writer capacity and writes the start tag, content and closing tag,
 * then ToXml ends the line with CR LF. FromXml opens an XmlScanner on a string and hands it to
 * FromXmlInternal, which matches names by comparing chars at position s.li and advances s.li past
 * them. Each FromXmlInternal reports through bScanEndTag whether content followed, and leaves its
 * end tag to the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    #region Class DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS
    public partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS 
    {
        /// <summary>
        /// Stays null until the first child is read; ToXmlInternal writes no children for a null
        /// list, so a null list and an empty one serialize the same way.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        #region FAC:ToXmlInternal/FromXml
        /// <summary>
        /// Differs from ToXmlInternal only by the CR LF written after the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            
            ToXmlInternal(sbXml, sTag);
            sbXml.WriteChar((char)0x0D);
            sbXml.WriteChar((char)0x0A);
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            int    liTagLength;

            // Counts '<', the tag, '>' and a closing tag sized by the fixed name
            // SHORT-NAME-FRAGMENTS; e.g. for sTag "SHORT-NAME-FRAGMENTS" (20 chars) this is
            // 1+20+1+1+20+1 = 44, and twice that, 88, is reserved. The children are not counted
            // here.
            liTagLength = (1 + sTag.Length + 1 + 1 + "SHORT-NAME-FRAGMENTS".Length + 1);
            sbXml.IncreaseCapacity((uint)(liTagLength * 2));
            sbXml.WriteChar('<');
            sbXml.WriteChars(sTag);
            sbXml.WriteChar('>');
            sbXml.WriteChar((char)0x0D);
            sbXml.WriteChar((char)0x0A);
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped rather than written, so a list holding only nulls
                    // produces a container with no children.
                    if (o != null)
                    {
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteClosingTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed when parsing ends, and whether the root had content
        /// (bScanEndTag) is dropped here.
        /// </summary>
        public static DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            bool bScanEndTag;

            
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXmlInternal(s, out bScanEndTag);
            }
        }

        internal unsafe static DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS   lo = new DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS();
            bool bChildEndTag;

            bScanEndTag = true;
            // Right after the start-tag name, a '>' means no attributes and is consumed directly;
            // otherwise FindEndOfTag moves past the rest of the tag and its result decides whether
            // children are scanned.
            if (*(s.lpData + (int)s.li + 0) == '>')
                s.li++;
            else
                bScanEndTag = s.FindEndOfTag();

            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's tag stack for the length of
                // the child loop; the decrement after the loop pops it, so the two must stay
                // paired.
                s.ltsStack[++s.liStackTop] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhiteSpace();
                    // Makes 21 chars readable from s.li before the ten 4-byte reads below, which
                    // cover the 20 chars of "<SHORT-NAME-FRAGMENT"; each uint holds two UTF-16
                    // chars with the first in the low half on a little-endian machine, e.g. "<S"
                    // reads as '<' | 'S' << 16 = 0x0053003C.
                    s.ScanDataWCheckEnd(21);
                    // Any other text, such as the container's own end tag, fails the match and
                    // ends the loop through the else branch; ScanDataIfAvailable(20) must also
                    // return true for a child to be taken.
                    if (*(uint*)(s.lpData + (int)s.li + 0) == (('<' << 0) | ('S' << 16)) &&
                        *(uint*)(s.lpData + (int)s.li + 2) == (('H' << 0) | ('O' << 16)) &&
                        *(uint*)(s.lpData + (int)s.li + 4) == (('R' << 0) | ('T' << 16)) &&
                        *(uint*)(s.lpData + (int)s.li + 6) == (('-' << 0) | ('N' << 16)) &&
                        *(uint*)(s.lpData + (int)s.li + 8) == (('A' << 0) | ('M' << 16)) &&
                        *(uint*)(s.lpData + (int)s.li + 10) == (('E' << 0) | ('-' << 16)) &&
                        *(uint*)(s.lpData + (int)s.li + 12) == (('F' << 0) | ('R' << 16)) &&
                        *(uint*)(s.lpData + (int)s.li + 14) == (('A' << 0) | ('G' << 16)) &&
                        *(uint*)(s.lpData + (int)s.li + 16) == (('M' << 0) | ('E' << 16)) &&
                        *(uint*)(s.lpData + (int)s.li + 18) == (('N' << 0) | ('T' << 16)) &&
                        s.ScanDataIfAvailable(20))
                    {
                    
                        // Moves past "<SHORT-NAME-FRAGMENT" so the child parser starts at its
                        // attributes or at '>'.
                        s.li += 20;
                        if (lo.m_SHORT_NAME_FRAGMENT == null)
                            lo.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        // bChildEndTag tells whether the child had content and so still has an end
                        // tag to consume here; a self-closed child needs nothing more.
                        lo.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bChildEndTag));
                        if (bChildEndTag)
                        {
                        
                            // Needs 22 chars readable for the 21-char "</SHORT-NAME-FRAGMENT"
                            // check: ten uints cover 20 chars and the final ushort the trailing
                            // 'T'. Any mismatch throws.
                            s.ScanDataWCheckEnd(22);
                            if (
                                *(uint*)(s.lpData + (int)s.li + 0) != (('<' << 0) | ('/' << 16)) ||
                                *(uint*)(s.lpData + (int)s.li + 2) != (('S' << 0) | ('H' << 16)) ||
                                *(uint*)(s.lpData + (int)s.li + 4) != (('O' << 0) | ('R' << 16)) ||
                                *(uint*)(s.lpData + (int)s.li + 6) != (('T' << 0) | ('-' << 16)) ||
                                *(uint*)(s.lpData + (int)s.li + 8) != (('N' << 0) | ('A' << 16)) ||
                                *(uint*)(s.lpData + (int)s.li + 10) != (('M' << 0) | ('E' << 16)) ||
                                *(uint*)(s.lpData + (int)s.li + 12) != (('-' << 0) | ('F' << 16)) ||
                                *(uint*)(s.lpData + (int)s.li + 14) != (('R' << 0) | ('A' << 16)) ||
                                *(uint*)(s.lpData + (int)s.li + 16) != (('G' << 0) | ('M' << 16)) ||
                                *(uint*)(s.lpData + (int)s.li + 18) != (('E' << 0) | ('N' << 16)) ||
                                *(ushort*)(s.lpData + (int)s.li + 20) != ('T'))
                                s.ThrowBadStartTagException("SHORT-NAME-FRAGMENT");

                            s.li += 21;
                            // After the end-tag name a '>' is consumed directly; otherwise
                            // SkipToEndOfEndTag moves past the rest of the end tag.
                            if (*(s.lpData + (int)s.li + 0) == '>')
                                s.li++;
                            else
                                s.SkipToEndOfEndTag();
                        }
                    }
                    else
                        break;
                }

                // Drops unused list capacity once all children are read; the list is still null
                // when no child was found.
                if (lo.m_SHORT_NAME_FRAGMENT != null)
                    lo.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Pops the name pushed before the loop; the container's own end tag is not
                // consumed here but left to the caller through bScanEndTag.
                s.liStackTop--;

                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();
            return lo;
        }
        #endregion /FAC:ToXmlInternal/FromXml
    }
	#endregion
	#region Class DIAGNOSTIC_READ_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF
    public partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF : ARRefBase 
    {
        /// <summary>
        /// Required on read, since FromXmlInternal throws when DEST is absent; ToXmlInternal writes
        /// the DEST attribute on every call.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; null after reading a self-closed element, and written only when not null.
        /// </summary>
        protected string m_Value;


        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #region FAC:ToXmlInternal/FromXml
        /// <summary>
        /// Same as ToXmlInternal followed by CR LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            
            ToXmlInternal(sbXml, sTag, sType); 
            sbXml.WriteChar((char)0x0D);
            sbXml.WriteChar((char)0x0A);
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int    liTagLength;

            // Char estimate, doubled when reserved. E.g. sTag "ACCESS-PERMISSION-REF" (21 chars),
            // matching sType and no optional attributes: 1+21 = 22, plus DEST 7+7+28 = 42 gives
            // 64, plus the closing part 1+3+28+1+12 = 45 gives 109, so 218 is reserved.
            liTagLength = (1 + sTag.Length);
            // The xsi:type part is counted only when it will be written below, i.e. when the
            // caller's sType is not this element's own type name.
            if (sType != "DIAGNOSTIC-READ-DATA-BY-IDENTIFIERACCESS-PERMISSION-REF")
                liTagLength += (6 + "xsi:type=\"\"".Length + "DIAGNOSTIC-READ-DATA-BY-IDENTIFIERACCESS-PERMISSION-REF".Length);
            liTagLength += (7 + "DEST=\"\"".Length + 28);
            if (m_S != null)
                liTagLength += (1 + 3 + "S" .Length + 1 + m_S.Length * 2 + 1);
            if (m_T != null)
                liTagLength += (1 + 3 + "T" .Length + 1 + m_T.Length * 2 + 1);
            if (m_BASE != null)
                liTagLength += (1 + 6 + "BASE" .Length + 1 + m_BASE.Length * 2 + 1);
            if (m_BLUEPRINT_VALUE != null)
                liTagLength += (1 + 15 + "BLUEPRINT-VALUE" .Length + 1 + m_BLUEPRINT_VALUE.Length * 2 + 1);
            if (m_INDEX != null)
                liTagLength += (1 + 7 + "INDEX" .Length + 1 + m_INDEX.Length * 2 + 1);
            liTagLength += (1 + 3 + 28 + 1 + 12);
            sbXml.IncreaseCapacity((uint)(liTagLength * 2));
            sbXml.WriteChar('<');
            sbXml.WriteChars(sTag);
            if (sType != "DIAGNOSTIC-READ-DATA-BY-IDENTIFIERACCESS-PERMISSION-REF")
            {
                sbXml.WriteChars(" xsi:type=\"DIAGNOSTIC-READ-DATA-BY-IDENTIFIERACCESS-PERMISSION-REF\"");
            }
            sbXml.WriteChars(" DEST=\"");
            // Only an enum value below 1 is looked up in the cXOM name table and written; for any
            // other value DEST is written with nothing between the quotes.
            if ((int)m_DEST < 1)
                sbXml.WriteChars(cXOM.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.WriteChar('"');
            // Optional attributes are written in the fixed order S, T, BASE, BLUEPRINT-VALUE,
            // INDEX, each only when its value is not null.
            if (m_S != null)
            {
                sbXml.WriteChars(" S=\"");
                sbXml.SerializeTo(m_S);
                sbXml.WriteChar('"');
            }
            if (m_T != null)
            {
                sbXml.WriteChars(" T=\"");
                sbXml.SerializeTo(m_T);
                sbXml.WriteChar('"');
            }
            if (m_BASE != null)
            {
                sbXml.WriteChars(" BASE=\"");
                sbXml.SerializeTo(m_BASE);
                sbXml.WriteChar('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteChars(" BLUEPRINT-VALUE=\"");
                sbXml.SerializeTo(m_BLUEPRINT_VALUE);
                sbXml.WriteChar('"');
            }
            if (m_INDEX != null)
            {
                sbXml.WriteChars(" INDEX=\"");
                sbXml.SerializeTo(m_INDEX);
                sbXml.WriteChar('"');
            }
            // The start tag is always closed with '>' and a closing tag always follows, so even a
            // null Value is written as an empty start/end pair, never as a self-closed tag.
            sbXml.WriteChar('>');

            if (m_Value != null)
                sbXml.SerializeTo(m_Value);
            sbXml.WriteClosingTag(sTag);
        }

        public static DIAGNOSTIC_READ_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF FromXml(string sXml)
        {
            bool bScanEndTag;

            
            // "ACCESS-PERMISSION-REF" is the root name given to the scanner; bScanEndTag is
            // dropped.
            using (XmlScanner s = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                return FromXmlInternal(s, out bScanEndTag);
            }
        }

        internal unsafe static DIAGNOSTIC_READ_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_READ_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF  lo = new DIAGNOSTIC_READ_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF();
            // One flag per attribute records that it was already read, so a repeat throws
            // AttributeOccuredInAnotherForm; the DEST flag also feeds the required-attribute check
            // after the loop.
            bool   battr_DEST = false;
            bool   battr_S = false;
            bool   battr_T = false;
            bool   battr_BASE = false;
            bool   battr_BLUEPRINT_VALUE = false;
            bool   battr_INDEX = false;

            // Each pass reads one attribute; since every pass tests all names in turn, attributes
            // may come in any order. The loop itself breaks only at '>' or "/>".
            while (true)
            {
                s.SkipWhiteSpace();
			
                // 16 chars must be readable because the longest test below, "BLUEPRINT-VALUE=",
                // reads 16 chars from s.li.
                s.ScanDataWCheckEnd(16);
                s.sAttribName = "DEST";
                // "DEST=" is matched as one ulong of four chars plus a single '=' char, so a
                // longer name starting with DEST, e.g. DESTX=, does not match here.
                if (*(ulong*)(s.lpData + (int)(s.li + 0) + 0) == (((ulong)'D' << 0) | ((ulong)'E' << 16) | ((ulong)'S' << 32) | ((ulong)'T' << 48)) &&
                    (*(s.lpData + (int)s.li + 4) == '='))
                {
                    // Skips "DEST=" so FindEnumValue starts right after '=' and maps the value
                    // through the cXOM name table to the enum.
                    s.li += 5;
                    if (battr_DEST)
                    throw new XmlScanException(Error.AttributeOccuredInAnotherForm, "DEST", s.liLinePos);
                    lo.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM) s.FindEnumValue(cXOM.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM);
                    battr_DEST = true;
                }
                else
                {
                    s.sAttribName = "S";
                    // "S=" fits in one uint of two chars; T= below is tested the same way.
                    if (*(uint*)(s.lpData + (int)s.li + 0) == ('S' << 0 | '=' << 16))
                    {
                        s.li += 2;
                        if (battr_S)
                        throw new XmlScanException(Error.AttributeOccuredInAnotherForm, "S", s.liLinePos);
                        lo.m_S = s.UnescapeAndNewString();
                        battr_S = true;
                    }
                    else
                    {
                        s.sAttribName = "T";
                        if (*(uint*)(s.lpData + (int)s.li + 0) == ('T' << 0 | '=' << 16))
                        {
                            s.li += 2;
                            if (battr_T)
                            throw new XmlScanException(Error.AttributeOccuredInAnotherForm, "T", s.liLinePos);
                            lo.m_T = s.UnescapeAndNewString();
                            battr_T = true;
                        }
                        else
                        {
                            s.sAttribName = "BASE";
                            if (*(ulong*)(s.lpData + (int)(s.li + 0) + 0) == (((ulong)'B' << 0) | ((ulong)'A' << 16) | ((ulong)'S' << 32) | ((ulong)'E' << 48)) &&
                                (*(s.lpData + (int)s.li + 4) == '='))
                            {
                                s.li += 5;
                                if (battr_BASE)
                                throw new XmlScanException(Error.AttributeOccuredInAnotherForm, "BASE", s.liLinePos);
                                lo.m_BASE = s.UnescapeAndNewString();
                                battr_BASE = true;
                            }
                            else
                            {
                                s.sAttribName = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE= is checked as four ulongs of four chars each,
                                // 16 chars in all, matching the li += 16 below.
                                if (*(ulong*)(s.lpData + (int)(s.li + 0) + 0) == (((ulong)'B' << 0) | ((ulong)'L' << 16) | ((ulong)'U' << 32) | ((ulong)'E' << 48)) &&
                                    (*(ulong*)(s.lpData + (int)(s.li + 4) + 0) == (((ulong)'P' << 0) | ((ulong)'R' << 16) | ((ulong)'I' << 32) | ((ulong)'N' << 48))) &&
                                    (*(ulong*)(s.lpData + (int)(s.li + 8) + 0) == (((ulong)'T' << 0) | ((ulong)'-' << 16) | ((ulong)'V' << 32) | ((ulong)'A' << 48))) &&
                                    (*(ulong*)(s.lpData + (int)(s.li + 12) + 0) == (((ulong)'L' << 0) | ((ulong)'U' << 16) | ((ulong)'E' << 32) | ((ulong)'=' << 48))))
                                {
                                    s.li += 16;
                                    if (battr_BLUEPRINT_VALUE)
                                    throw new XmlScanException(Error.AttributeOccuredInAnotherForm, "BLUEPRINT-VALUE", s.liLinePos);
                                    lo.m_BLUEPRINT_VALUE = s.UnescapeAndNewString();
                                    battr_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sAttribName = "INDEX";
                                    // "INDEX=" is one ulong for INDE and one uint for X=, six
                                    // chars, matching the li += 6 below.
                                    if (*(ulong*)(s.lpData + (int)(s.li + 0) + 0) == (((ulong)'I' << 0) | ((ulong)'N' << 16) | ((ulong)'D' << 32) | ((ulong)'E' << 48)) &&
                                        (*(uint*)(s.lpData + (int)(s.li + 4) + 0) == ('X' << 0 | '=' << 16)))
                                    {
                                        s.li += 6;
                                        if (battr_INDEX)
                                        throw new XmlScanException(Error.AttributeOccuredInAnotherForm, "INDEX", s.liLinePos);
                                        lo.m_INDEX = s.UnescapeAndNewString();
                                        battr_INDEX = true;
                                    }
                                    else
                                        if (
                                            (*(s.lpData + (int)s.li + 0) == '>')  ||
                                            (
                                            (*(s.lpData + (int)s.li + 0) == '/')  &&
                                            (*(s.lpData + (int)s.li + 1) == '>')
                                            )
                                        )
                                            break;
                                        else
                                            s.ParseTroubleInAttrList();
                                }
                            }
                        }
                    }
                }
            }
            // sAttribName, set before each name test above, is cleared once the attribute list
            // ends.
            s.sAttribName  = null;
            // DEST is the only required attribute; a missing one throws AttributeNotExists naming
            // this element type.
            if (!battr_DEST)
                throw new XmlScanException(Error.AttributeNotExists, "DIAGNOSTIC-READ-DATA-BY-IDENTIFIERACCESS-PERMISSION-REF", s.liLinePos);


            // A '>' means content follows; otherwise the tag ended with "/>" and
            // ScanEmptyTagTail's result decides whether text is read.
            bScanEndTag = true;
            if (*(s.lpData + (int)s.li + 0) == '>')
                s.li++;
            else
                bScanEndTag = s.ScanEmptyTagTail();

            if (bScanEndTag)
            {

                // The text is gathered in two parts and joined; string.Concat treats a null part
                // as empty, so Value is not null after this step. The end tag is left for the
                // caller, which bScanEndTag = true tells to expect it.
                string   sCDATA1 = s.GatherCDATABefore();
                lo.m_Value = string.Concat(sCDATA1, s.GatherCDATAAfter());
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();


            return lo; 
        }
        #endregion /FAC:ToXmlInternal/FromXml
    }
    #endregion
}
