/*
 * Reads and writes two small XML elements in the ValreRex.ASLL model: a wrapper holding a list of
 * SHORT_NAME_FRAGMENT children, and a type reference with a required DEST enum attribute, five
 * optional string attributes and text content. Each class pairs a public ToXml and FromXml with
 * internal workers that run on a shared XmlStreamWriter or XmlScanner. FromXml_Internal expects
 * the scanner to sit just after the element's name. It recognises tag and attribute names by
 * comparing raw UTF-16 characters through pointers and advances s.iPos over whatever it consumes.
 * The wrapper pushes the child tag name on the scanner's TagStack while reading children and pops
 * it afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the scanner sees a first child, so an element read with no children
        /// keeps null here, and ToXml_Internal then writes only the opening and closing tags.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            HACKIT.CHECK();
            this.ToXml_Internal(sbXml, sTag);
            // Only the public entry point appends a line break after the closing tag; the internal
            // worker leaves that to its caller.
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag and its line break before the unchecked appends;
            // for a 20-character tag this is 25.
            int capacity = 5 + sTag.Length;
            sbXml.PreAppendChecked((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT _Item in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they are dropped from the output rather than
                    // written as empty elements.
                    if (_Item != null)
                    {
                        _Item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.Close(sTag);
        }
        public static PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            HACKIT.CHECK();
            // The scanner is created with the root tag name and is disposed when parsing returns
            // or throws; whether the root had content is not passed back.
            using (var s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS.FromXml_Internal(s, out bool bScanEndTag);
            }
        }
        internal unsafe static PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS FromXml_Internal(XmlScanner s, out bool bScanEndTag)
        {
            PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS result = new PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Reads the UTF-16 character at iPos (byte offset iPos * 2); 62 is '>', meaning the
            // start tag is closed and content may follow. Otherwise ScanProcessingInstructionEnd
            // decides, and a false result skips the child loop entirely.
            ushort ch = *(ushort*)((byte*)s.Xml + s.iPos * 2);
            if (ch == 62)
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.ScanProcessingInstructionEnd();
            }
            if (bScanEndTag)
            {
                // The pushed name is popped by the decrement after the loop, so the two must stay
                // paired on every path that leaves the loop normally.
                s.TagStack[++s.TagsOnStack] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SendStartTag();
                    // Requests 21 characters ahead, one more than the 20 that the comparison below
                    // reads.
                    s.PreScanChecked(21);
                    // The character 60 ('<') and the next character are checked first, then the
                    // remaining characters are compared in 64-, 32- and 16-bit chunks whose
                    // differences are ORed, so the result is zero only when all 20 characters
                    // match the child's opening sequence. Any mismatch, or no further data, ends
                    // the list.
                    if (*(ushort*)((byte*)s.Xml + s.iPos * 2) != 60 || *(ushort*)((byte*)s.Xml + (s.iPos + 1) * 2) != 83 || ((*(long*)((byte*)s.Xml + (s.iPos + 1) * 2) - 23081287397408851L) | (*(long*)((byte*)s.Xml + (s.iPos + 5) * 2) - 18296208496590932L) | (*(long*)((byte*)s.Xml + (s.iPos + 9) * 2) - 19703441647796301L) | (*(long*)((byte*)s.Xml + (s.iPos + 13) * 2) - 21673878153658450L) | (((*(uint*)((byte*)s.Xml + (s.iPos + 17) * 2)) - 5111877) | ((ushort)((*(ushort*)((byte*)s.Xml + (s.iPos + 19) * 2)) - 84)))) != 0 || !s.XmlPossiblyMoreData(20u))
                    {
                        break;
                    }
                    // Skips the 20 matched characters, leaving the scanner after the child's name,
                    // which is where SHORT_NAME_FRAGMENT.FromXml_Internal expects to start.
                    s.iPos += 20;
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Internal(s, out bool bItemScanEndTag));
                    // Only a child that had content has a separate closing tag to consume; a child
                    // without one has already been finished by its own parser.
                    if (bItemScanEndTag)
                    {
                        s.PreScanChecked(22);
                        // Compares 21 characters of the child's closing tag in ORed chunks, as
                        // above; any mismatch raises ScanEndTagFailedException naming the child.
                        if ((((*(uint*)((byte*)s.Xml + s.iPos * 2)) - 3080252) | (*(long*)((byte*)s.Xml + (s.iPos + 2) * 2) - 23081287397408851L) | (*(long*)((byte*)s.Xml + (s.iPos + 6) * 2) - 18296208496590932L) | (*(long*)((byte*)s.Xml + (s.iPos + 10) * 2) - 19703441647796301L) | (*(long*)((byte*)s.Xml + (s.iPos + 14) * 2) - 21673878153658450L) | (((*(uint*)((byte*)s.Xml + (s.iPos + 18) * 2)) - 5111877) | ((ushort)((*(ushort*)((byte*)s.Xml + (s.iPos + 20) * 2)) - 84)))) != 0)
                        {
                            s.ScanEndTagFailedException("SHORT-NAME-FRAGMENT");
                        }
                        // Steps over the 21 matched characters; the next character must be '>'
                        // (62), otherwise the scanner reports a failed end.
                        s.iPos += 21;
                        if (*(ushort*)((byte*)s.Xml + s.iPos * 2) == 62)
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.ScanProcessingInstructionEndAsSAXFailed();
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its count once no more children can be added.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.TagsOnStack--;
                s.SendStartTag();
            }
            else
            {
                s.SendStartTag();
            }
            return result;
        }
    }
    public partial class PERSISTENCY_DATA_ELEMENTTYPE_TREF : ARRefBase
    {
        protected AUTOSAR_DATA_TYPE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public AUTOSAR_DATA_TYPE__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            HACKIT.CHECK();
            this.ToXml_Internal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums the fixed markup with eight times the length of each present attribute string;
            // an attribute that is null adds nothing beyond its fixed allowance.
            int capacity = 5 + sTag.Length + 8 + 35 + 5 + ((this.m_S != null) ? this.m_S.Length * 8 : 0) + 5 + ((this.m_T != null) ? this.m_T.Length * 8 : 0) + 8 + ((this.m_BASE != null) ? this.m_BASE.Length * 8 : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((this.m_INDEX != null) ? this.m_INDEX.Length * 8 : 0) + 33 + 12;
            sbXml.PreAppendChecked((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this class's type name.
            if (sType != "PERSISTENCY-DATA-ELEMENTTYPE-TREF")
            {
                sbXml.Append(" xsi:type=\"PERSISTENCY-DATA-ELEMENTTYPE-TREF\"");
            }
            sbXml.Append(" DEST=\"");
            // The enum value indexes the same string table that FromXml_Internal uses to parse
            // DEST; values of 13 and above write DEST with empty content.
            if ((int)this.m_DEST < 13)
            {
                sbXml.AppendRaw(DataConst.s_AUTOSAR_DATA_TYPE__SUBTYPES_ENUM64_66_66_66_66_66_66_66[(int)this.m_DEST]);
            }
            sbXml.Append('\"');
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEncoded(this.m_S);
                sbXml.Append('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEncoded(this.m_T);
                sbXml.Append('\"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEncoded(this.m_BASE);
                sbXml.Append('\"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEncoded(this.m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEncoded(this.m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // A null Value writes an empty element body, while the closing tag is still written.
            if (this.m_Value != null)
            {
                sbXml.AppendEncoded(this.m_Value);
            }
            sbXml.Close(sTag);
        }
        public static PERSISTENCY_DATA_ELEMENTTYPE_TREF FromXml(string sXml)
        {
            HACKIT.CHECK();
            using (var s = new XmlScanner(sXml, "TYPE-TREF", false))
            {
                // The flag saying whether content was scanned is discarded at this level.
                return PERSISTENCY_DATA_ELEMENTTYPE_TREF.FromXml_Internal(s, out bool _);
            }
        }
        internal unsafe static PERSISTENCY_DATA_ELEMENTTYPE_TREF FromXml_Internal(XmlScanner s, out bool bScanEndTag)
        {
            PERSISTENCY_DATA_ELEMENTTYPE_TREF result = new PERSISTENCY_DATA_ELEMENTTYPE_TREF();
            // One flag per attribute lets a repeated attribute throw AttributeAlreadyUsed, and
            // lets a missing DEST be detected after the loop.
            bool bDestFound = false;
            bool bSFound = false;
            bool bTFound = false;
            bool bBaseFound = false;
            bool bBlueprintValueFound = false;
            bool bIndexFound = false;
            // Each pass matches one attribute name together with its '=' and then scans the quoted
            // value; the loop ends only on '>' or '/>'.
            while (true)
            {
                s.SendStartTag();
                s.PreScanChecked(16);
                // sTagAttributeName is set to each candidate before it is tested and is reset to
                // null once all attributes are read.
                s.sTagAttributeName = "DEST";
                // The character at iPos+1 is tested first as a quick filter; then four characters
                // in one 64-bit read and a fifth equal to '=' (61) must match, so iPos advances by
                // 5.
                if (*(ushort*)((byte*)s.Xml + (s.iPos + 1) * 2) == 69 && ((*(long*)((byte*)s.Xml + s.iPos * 2) - 23644254530502724L) | ((*(ushort*)((byte*)s.Xml + (s.iPos + 4) * 2)) - 61)) == 0)
                {
                    s.iPos += 5;
                    if (bDestFound)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyUsed, "DEST", s.SAXHandler);
                    }
                    result.m_DEST = (AUTOSAR_DATA_TYPE__SUBTYPES_ENUM)s.ScanAttributeValueEnum(DataConst.s_AUTOSAR_DATA_TYPE__SUBTYPES_ENUM64_66_66_66_66_66_66_66);
                    bDestFound = true;
                    continue;
                }
                s.sTagAttributeName = "S";
                // One 32-bit read covers the single-letter name and its '=', hence the advance of
                // 2; the T test below works the same way.
                if (*(uint*)((byte*)s.Xml + s.iPos * 2) == 3997779)
                {
                    s.iPos += 2;
                    if (bSFound)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyUsed, "S", s.SAXHandler);
                    }
                    result.m_S = s.ScanAttributeValueString();
                    bSFound = true;
                    continue;
                }
                s.sTagAttributeName = "T";
                if (*(uint*)((byte*)s.Xml + s.iPos * 2) == 3997780)
                {
                    s.iPos += 2;
                    if (bTFound)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyUsed, "T", s.SAXHandler);
                    }
                    result.m_T = s.ScanAttributeValueString();
                    bTFound = true;
                    continue;
                }
                s.sTagAttributeName = "BASE";
                if (*(ushort*)((byte*)s.Xml + (s.iPos + 1) * 2) == 65 && ((*(long*)((byte*)s.Xml + s.iPos * 2) - 19422129879580738L) | ((*(ushort*)((byte*)s.Xml + (s.iPos + 4) * 2)) - 61)) == 0)
                {
                    s.iPos += 5;
                    if (bBaseFound)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyUsed, "BASE", s.SAXHandler);
                    }
                    result.m_BASE = s.ScanAttributeValueString();
                    bBaseFound = true;
                    continue;
                }
                s.sTagAttributeName = "BLUEPRINT-VALUE";
                // Fifteen name characters plus '=' are compared as four 64-bit chunks, hence the
                // advance of 16.
                if (*(ushort*)((byte*)s.Xml + (s.iPos + 1) * 2) == 76 && ((*(long*)((byte*)s.Xml + s.iPos * 2) - 19422138470236226L) | (*(long*)((byte*)s.Xml + (s.iPos + 4) * 2) - 21955361721417808L) | (*(long*)((byte*)s.Xml + (s.iPos + 8) * 2) - 18296242856329300L) | (*(long*)((byte*)s.Xml + (s.iPos + 12) * 2) - 17170269937664076L)) == 0)
                {
                    s.iPos += 16;
                    if (bBlueprintValueFound)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyUsed, "BLUEPRINT-VALUE", s.SAXHandler);
                    }
                    result.m_BLUEPRINT_VALUE = s.ScanAttributeValueString();
                    bBlueprintValueFound = true;
                    continue;
                }
                s.sTagAttributeName = "INDEX";
                // Four characters in a 64-bit read plus a 32-bit read for the fifth character and
                // '=' give the advance of 6.
                if (*(ushort*)((byte*)s.Xml + (s.iPos + 1) * 2) == 78 && ((*(long*)((byte*)s.Xml + s.iPos * 2) - 19422065455923273L) | ((*(uint*)((byte*)s.Xml + (s.iPos + 4) * 2)) - 3997784)) == 0)
                {
                    s.iPos += 6;
                    if (bIndexFound)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyUsed, "INDEX", s.SAXHandler);
                    }
                    result.m_INDEX = s.ScanAttributeValueString();
                    bIndexFound = true;
                    continue;
                }
                // Anything other than '>' or '/' followed by '>' is treated as an unknown
                // attribute; if the exception call returns, scanning continues at the next pass.
                if (*(ushort*)((byte*)s.Xml + s.iPos * 2) != 62 && (*(ushort*)((byte*)s.Xml + s.iPos * 2) != 47 || *(ushort*)((byte*)s.Xml + (s.iPos + 1) * 2) != 62))
                {
                    s.ScanUnexpectedAttributeException();
                    continue;
                }
                break;
            }
            s.sTagAttributeName = null;
            if (!bDestFound)
            {
                // DEST is the only required attribute; all the others may stay null.
                throw new XmlScanException(Error.AttributeIsMissing, "PERSISTENCY-DATA-ELEMENTTYPE-TREF", s.SAXHandler);
            }
            bScanEndTag = true;
            // '>' means text content follows; otherwise ScanStartTagEnd decides, and a false
            // result leaves Value null.
            ushort ch = *(ushort*)((byte*)s.Xml + s.iPos * 2);
            if (ch == 62)
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                string text = s.ScanString();
                // Value is built from ScanString's result followed by ScanAndTranslateString's
                // result.
                result.m_Value = string.Concat(text, s.ScanAndTranslateString());
                s.SendStartTag();
            }
            else
            {
                s.SendStartTag();
            }
            return result;
        }
    }
}
