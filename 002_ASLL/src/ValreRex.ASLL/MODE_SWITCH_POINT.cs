/*
 * Converts a mode switch point between its XML element and this object, both ways. Writing goes
 * from ToXml to ToXmlPart, which emits the start tag with the optional S, T and UUID attributes,
 * then each non-null child in one fixed order, then the end tag. Reading goes from FromXml, which
 * builds a scanner over a string, to FromScan, which reads the attributes in any order and then
 * the children in the same fixed order as they are written. Each child is handed to its own type's
 * FromScan. The scanner is shared, mutable state: its cursor and its element-path stack are moved
 * by this code and by every nested FromScan, so each step relies on the cursor being exactly where
 * the previous step left it.
 */
using XmlScan32 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_SWITCH_POINT;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class MODE_SWITCH_POINT : ValreRex.ASLL.ARIdentifiable
    {
        /// <summary>
        /// Child objects declared in this part; the other members used below (m_S, m_T, m_UUID,
        /// m_SHORT_NAME, m_LONG_NAME and the rest) are not declared here. A null child is left out
        /// of the XML entirely.
        /// </summary>
        protected MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected RTE_API_RETURN_VALUE_PROVISION_ENUM m_RETURN_VALUE_PROVISION;
        protected P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF m_MODE_GROUP_IREF;
        protected VARIATION_POINT m_VARIATION_POINT;

        public MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public RTE_API_RETURN_VALUE_PROVISION_ENUM RETURN_VALUE_PROVISION
        {
            get { return m_RETURN_VALUE_PROVISION; }
            set { m_RETURN_VALUE_PROVISION = value; }
        }
        public P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF MODE_GROUP_IREF
        {
            get { return m_MODE_GROUP_IREF; }
            set { m_MODE_GROUP_IREF = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Writes the whole element and then a CR LF pair, so consecutive elements end up on
        /// separate lines; ToXmlPart alone leaves the line open.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlRuntime.CheckFloat();
            ToXmlPart(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Emits the start tag, the attributes and the children, then closes with sTag. A child
        /// that is null is skipped, so an object with only a short name set yields a start tag, one
        /// child and the end tag.
        /// </summary>
        internal void ToXmlPart(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the start tag, with each attribute value counted at eight units
            // per character. For example, with sTag "MODE-SWITCH-POINT" (17 characters), S and T
            // null and a 10-character UUID: 5+17+5+0+5+0+8+80+17+12 = 149.
            int n = 5 + sTag.Length +
                  5 + (m_S != null ? m_S.Length * 8 : 0) +
                  5 + (m_T != null ? m_T.Length * 8 : 0) +
                  8 + (m_UUID != null ? m_UUID.Length * 8 : 0) +
                  17 + 12;

            // The estimate goes to the writer before any character of the start tag is written, so
            // it must be computed from the same fields the following lines emit.
            sbXml.SetNextChunkLength((uint)n);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The type marker is added only when the caller's expected type differs from this
            // element's own. When this object sits in a slot declared with another type, the
            // marker tells a reader which type to build.
            if (sType != "MODE-SWITCH-POINT")
                sbXml.Write(" xsi:type=\"MODE-SWITCH-POINT\"");
            // Attribute values go through XmlEncode, so characters such as quotes or angle
            // brackets in them cannot end the attribute early.
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.XmlEncode(m_S); sbXml.Write('\"'); }
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.XmlEncode(m_T); sbXml.Write('\"'); }
            if (m_UUID != null) { sbXml.Write(" UUID=\""); sbXml.XmlEncode(m_UUID); sbXml.Write('\"'); }
            // Closes the start tag and breaks the line before the first child.
            sbXml.Write('>', '\r', '\n');

            // The children are written in this exact order, and FromScan expects them in this same
            // order. Reordering these lines without changing FromScan would make written files
            // fail to read back.
            if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through a two-argument ToXml that
            // takes no type name.
            if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            // Return value provision, mode group reference and variation point are the children
            // specific to this type; the earlier ones are common identifiable data.
            if (m_RETURN_VALUE_PROVISION != null) { m_RETURN_VALUE_PROVISION.ToXml(sbXml, "RETURN-VALUE-PROVISION", "RTE-API-RETURN-VALUE-PROVISION-ENUM"); }
            if (m_MODE_GROUP_IREF != null) { m_MODE_GROUP_IREF.ToXml(sbXml, "MODE-GROUP-IREF", "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF"); }
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }

            // Ends the element with the same tag name the caller passed, not a fixed one, so the
            // element can be written under any tag.
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is this element and returns the built object.
        /// The scanner is disposed when parsing ends, including when an exception is thrown.
        /// </summary>
        public static ValreRex.ASLL.MODE_SWITCH_POINT FromXml(string sXml)
        {
            XmlRuntime.CheckFloat();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MODE-SWITCH-POINT", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not used here; the root's own end tag is not checked by this
                // method.
                return FromScan(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner cursor inside a start tag, just past the element name, where
        /// attributes may follow. Returns with the cursor after this element's last child.
        /// bScanEndTag tells the caller whether it must now check and consume this element's end
        /// tag, the same way this method does for each child.
        /// </summary>
        internal unsafe static ValreRex.ASLL.MODE_SWITCH_POINT FromScan(XmlScan32 s, out bool bScanEndTag)
        {
            // Starts from an empty object; anything not found in the input stays null.
            ValreRex.ASLL.MODE_SWITCH_POINT pMyEls=new ValreRex.ASLL.MODE_SWITCH_POINT();
            // One flag per recognised attribute, used only to reject a second occurrence.
            bool bScanned_S = false;
            bool bScanned_T = false;
            bool bScanned_UUID = false;
            // Attribute loop: each pass either reads one known attribute, skips one unknown
            // attribute, or leaves at the end of the start tag.
            for (; ; )
            {
                s.IgnoreWhitespace();
                // The widest test below looks at five characters from the cursor, a four-character
                // name and '=', so that much input is required first.
                s.CheckLen(5);
                // The current-tag name is set before each attribute test and cleared once the loop
                // ends.
                s.m_sCurrentTag = @"S";
                // A one-character attribute name and its '=' are compared in a single 32-bit read
                // of two UTF-16 characters; on a match the cursor moves past both and the value is
                // read.
                if ((*(uint*)((byte*)s.pXml + s.iScan * 2) == 0x003D0053))
                {
                    s.iScan += 2;
                    // A repeated attribute is an error rather than a silent overwrite.
                    if (bScanned_S) throw new XmlScanException(Error.eTagDuplicate, @"S", s.m_iLine);
                    pMyEls.m_S=s.ReadAttributeValue();
                    bScanned_S = true;
                }
                else
                {
                    s.m_sCurrentTag = @"T";
                    if ((*(uint*)((byte*)s.pXml + s.iScan * 2) == 0x003D0054))
                    {
                        s.iScan += 2;
                        if (bScanned_T) throw new XmlScanException(Error.eTagDuplicate, @"T", s.m_iLine);
                        pMyEls.m_T=s.ReadAttributeValue();
                        bScanned_T = true;
                    }
                    else
                    {
                        s.m_sCurrentTag = @"UUID";
                        // The leading single-character test rejects most non-matches cheaply. The
                        // 64-bit read then covers four characters, and the fifth must be '='. A
                        // match advances past all five.
                        if (((*(ushort*)((byte*)s.pXml + s.iScan * 2) == 0x0055) && ((*(long*)((byte*)s.pXml + s.iScan * 2)) == 0x0044004900550055) && ((*(ushort*)((byte*)s.pXml + (s.iScan + 4) * 2)) == '=')))
                        {
                            s.iScan += 5;
                            if (bScanned_UUID) throw new XmlScanException(Error.eTagDuplicate, @"UUID", s.m_iLine);
                            pMyEls.m_UUID=s.ReadAttributeValue();
                            bScanned_UUID = true;
                        }
                        else
                        {
                            // Ends the loop at '>' or '/>'. Whitespace was already skipped, so any
                            // other character begins an attribute name.
                            if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '>' || (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '/' && *(ushort*)((byte*)s.pXml + (s.iScan + 1) * 2) == '>')) break;
                            // Unknown attributes are stepped over and dropped, not stored.
                            s.SkipAttributeName();
                        }
                    }
                }
            }
            s.m_sCurrentTag = null;

            // Assumes content follows; a plain '>' is consumed here.
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '>') s.iScan++;
            else bScanEndTag = s.IndexTagEndIsNotEntered();
            if (bScanEndTag)
            {
                s.IgnoreWhitespace();
                // Each child block pushes its element name onto the scanner's path stack and pops
                // it after the child is done, so nested FromScan calls see the full path.
                s.m_iPathIndex++;
                s.m_aValues[s.m_iPathIndex] = @"SHORT-NAME";
                // Room for '<' plus the ten-character name plus one more character, the widest
                // span the start-tag test reads.
                s.CheckLen(12);
                // Start-tag test. The '<' and first-letter checks are cheap early rejections, the
                // packed constants are compared with the following characters, and
                // CheckKnowElements must also agree before the child is taken.
                if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.iScan + 1) * 2) == 'S' && ((*(long*)((byte*)s.pXml + (s.iScan + 1) * 2)) == 0x0052004F00480053 && (*(long*)((byte*)s.pXml + (s.iScan + 5) * 2)) == 0x0041004E002D0054 && (*(uint*)((byte*)s.pXml + (s.iScan + 9) * 2)) == 0x0045004D) && s.CheckKnowElements(11))
                {
                    // Skips '<' and the name; the child's FromScan begins in its attribute area,
                    // matching this method's own precondition.
                    s.iScan += 11;
                    bool bScanEndT;
                    pMyEls.m_SHORT_NAME=IDENTIFIER.FromScan(s, out bScanEndT);
                    // Only when the child reports content is its end tag checked here; an element
                    // closed with '/>' has no separate end tag.
                    if (bScanEndT)
                    {
                        // The end tag is '</', the ten-character name and a closing character,
                        // thirteen characters in all.
                        s.CheckLen(13);
                        // A mismatch is reported through WrongEndTag with the expected name.
                        if (*(uint*)((byte*)s.pXml + s.iScan * 2) != 0x002F003C || (*(long*)((byte*)s.pXml + (s.iScan + 2) * 2)) != 0x0052004F00480053 || (*(long*)((byte*)s.pXml + (s.iScan + 6) * 2)) != 0x0041004E002D0054 || (*(uint*)((byte*)s.pXml + (s.iScan + 10) * 2)) != 0x0045004D) s.WrongEndTag("SHORT-NAME");
                        // Moves over '</' and the name (2 + 10 = 12), leaving the cursor on the
                        // character that should be '>'.
                        s.iScan += 12;
                        // Anything other than '>' right after the name, such as whitespace, is
                        // passed over by SkipAttributes.
                        if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '>') s.iScan++;
                        else s.SkipAttributes();
                    }
                }
                else throw new XmlScanException(Error.eTagNotFound, @"SHORT-NAME", s.m_iLine);
                // SHORT-NAME is the only child whose absence raises an error; the blocks below
                // simply leave their field null when the start tag does not match.
                s.m_iPathIndex--;
                s.IgnoreWhitespace();
                s.m_iPathIndex++;
                s.m_aValues[s.m_iPathIndex] = @"SHORT-NAME-FRAGMENTS";
                // From here each optional child repeats the same pattern: push the name, check
                // length, test the start tag, delegate, verify the end tag, pop. Only the lengths
                // and constants differ.
                s.CheckLen(22);
                if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.iScan + 1) * 2) == 'S' && ((*(long*)((byte*)s.pXml + (s.iScan + 1) * 2)) == 0x0052004F00480053 && (*(long*)((byte*)s.pXml + (s.iScan + 5) * 2)) == 0x0041004E002D0054 && (*(long*)((byte*)s.pXml + (s.iScan + 9) * 2)) == 0x0046002D0045004D && (*(long*)((byte*)s.pXml + (s.iScan + 13) * 2)) == 0x004D004700410052 && (*(long*)((byte*)s.pXml + (s.iScan + 17) * 2)) == 0x00530054004E0045) && s.CheckKnowElements(21))
                {
                    s.iScan += 21;
                    bool bScanEndS;
                    // Each child type's FromScan is called with the cursor past its name; what it
                    // reads is up to that type.
                    pMyEls.m_SHORT_NAME_FRAGMENTS=MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS.FromScan(s, out bScanEndS);
                    if (bScanEndS)
                    {
                        s.CheckLen(23);
                        if (*(uint*)((byte*)s.pXml + s.iScan * 2) != 0x002F003C || (*(long*)((byte*)s.pXml + (s.iScan + 2) * 2)) != 0x0052004F00480053 || (*(long*)((byte*)s.pXml + (s.iScan + 6) * 2)) != 0x0041004E002D0054 || (*(long*)((byte*)s.pXml + (s.iScan + 10) * 2)) != 0x0046002D0045004D || (*(long*)((byte*)s.pXml + (s.iScan + 14) * 2)) != 0x004D004700410052 || (*(long*)((byte*)s.pXml + (s.iScan + 18) * 2)) != 0x00530054004E0045) s.WrongEndTag("SHORT-NAME-FRAGMENTS");
                        s.iScan += 22;
                        if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '>') s.iScan++;
                        else s.SkipAttributes();
                    }
                }
                // Children are matched only in this order. A child that appears earlier than
                // expected does not match at its position and is not picked up by a later block
                // either.
                s.m_iPathIndex--;
                s.IgnoreWhitespace();
                s.m_iPathIndex++;
                s.m_aValues[s.m_iPathIndex] = @"LONG-NAME";
                s.CheckLen(11);
                if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.iScan + 1) * 2) == 'L' && ((*(long*)((byte*)s.pXml + (s.iScan + 1) * 2)) == 0x0047004E004F004C && (*(long*)((byte*)s.pXml + (s.iScan + 5) * 2)) == 0x004D0041004E002D && (*(ushort*)((byte*)s.pXml + (s.iScan + 9) * 2)) == 'E') && s.CheckKnowElements(10))
                {
                    s.iScan += 10;
                    bool bScanEndL;
                    pMyEls.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromScan(s, out bScanEndL);
                    if (bScanEndL)
                    {
                        s.CheckLen(12);
                        if (*(uint*)((byte*)s.pXml + s.iScan * 2) != 0x002F003C || (*(long*)((byte*)s.pXml + (s.iScan + 2) * 2)) != 0x0047004E004F004C || (*(long*)((byte*)s.pXml + (s.iScan + 6) * 2)) != 0x004D0041004E002D || (*(ushort*)((byte*)s.pXml + (s.iScan + 10) * 2)) != 'E') s.WrongEndTag("LONG-NAME");
                        s.iScan += 11;
                        if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '>') s.iScan++;
                        else s.SkipAttributes();
                    }
                }
                s.m_iPathIndex--;
                s.IgnoreWhitespace();
                s.m_iPathIndex++;
                s.m_aValues[s.m_iPathIndex] = @"DESC";
                s.CheckLen(6);
                // DESC is tested with '<' and one 64-bit read, since the name is short enough to
                // fit.
                if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.iScan + 1) * 2) == 'D' && (*(long*)((byte*)s.pXml + (s.iScan + 1) * 2)) == 0x0043005300450044 && s.CheckKnowElements(5))
                {
                    s.iScan += 5;
                    bool bScanED;
                    pMyEls.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScan(s, out bScanED);
                    if (bScanED)
                    {
                        s.CheckLen(7);
                        if (*(uint*)((byte*)s.pXml + s.iScan * 2) != 0x002F003C || (*(long*)((byte*)s.pXml + (s.iScan + 2) * 2)) != 0x0043005300450044) s.WrongEndTag("DESC");
                        s.iScan += 6;
                        if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '>') s.iScan++;
                        else s.SkipAttributes();
                    }
                }
                s.m_iPathIndex--;
                s.IgnoreWhitespace();
                s.m_iPathIndex++;
                s.m_aValues[s.m_iPathIndex] = @"CATEGORY";
                s.CheckLen(10);
                if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.iScan + 1) * 2) == 'C' && ((*(long*)((byte*)s.pXml + (s.iScan + 1) * 2)) == 0x0045005400410043 && (*(long*)((byte*)s.pXml + (s.iScan + 5) * 2)) == 0x00590052004F0047) && s.CheckKnowElements(9))
                {
                    s.iScan += 9;
                    bool bScanEndC;
                    pMyEls.m_CATEGORY=CATEGORY_STRING.FromScan(s, out bScanEndC);
                    if (bScanEndC)
                    {
                        s.CheckLen(11);
                        if (*(uint*)((byte*)s.pXml + s.iScan * 2) != 0x002F003C || (*(long*)((byte*)s.pXml + (s.iScan + 2) * 2)) != 0x0045005400410043 || (*(long*)((byte*)s.pXml + (s.iScan + 6) * 2)) != 0x00590052004F0047) s.WrongEndTag("CATEGORY");
                        s.iScan += 10;
                        if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '>') s.iScan++;
                        else s.SkipAttributes();
                    }
                }
                s.m_iPathIndex--;
                s.IgnoreWhitespace();
                s.m_iPathIndex++;
                s.m_aValues[s.m_iPathIndex] = @"ADMIN-DATA";
                s.CheckLen(12);
                if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.iScan + 1) * 2) == 'A' && ((*(long*)((byte*)s.pXml + (s.iScan + 1) * 2)) == 0x0049004D00440041 && (*(long*)((byte*)s.pXml + (s.iScan + 5) * 2)) == 0x00410044002D004E && (*(uint*)((byte*)s.pXml + (s.iScan + 9) * 2)) == 0x00410054) && s.CheckKnowElements(11))
                {
                    s.iScan += 11;
                    bool bScanEndA;
                    pMyEls.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromScan(s, out bScanEndA);
                    if (bScanEndA)
                    {
                        s.CheckLen(13);
                        if (*(uint*)((byte*)s.pXml + s.iScan * 2) != 0x002F003C || (*(long*)((byte*)s.pXml + (s.iScan + 2) * 2)) != 0x0049004D00440041 || (*(long*)((byte*)s.pXml + (s.iScan + 6) * 2)) != 0x00410044002D004E || (*(uint*)((byte*)s.pXml + (s.iScan + 10) * 2)) != 0x00410054) s.WrongEndTag("ADMIN-DATA");
                        s.iScan += 12;
                        if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '>') s.iScan++;
                        else s.SkipAttributes();
                    }
                }
                s.m_iPathIndex--;
                s.IgnoreWhitespace();
                s.m_iPathIndex++;
                s.m_aValues[s.m_iPathIndex] = @"INTRODUCTION";
                s.CheckLen(14);
                if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.iScan + 1) * 2) == 'I' && ((*(long*)((byte*)s.pXml + (s.iScan + 1) * 2)) == 0x00520054004E0049 && (*(long*)((byte*)s.pXml + (s.iScan + 5) * 2)) == 0x004300550044004F && (*(long*)((byte*)s.pXml + (s.iScan + 9) * 2)) == 0x004E004F00490054) && s.CheckKnowElements(13))
                {
                    s.iScan += 13;
                    bool bScanEndI;
                    pMyEls.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromScan(s, out bScanEndI);
                    if (bScanEndI)
                    {
                        s.CheckLen(15);
                        if (*(uint*)((byte*)s.pXml + s.iScan * 2) != 0x002F003C || (*(long*)((byte*)s.pXml + (s.iScan + 2) * 2)) != 0x00520054004E0049 || (*(long*)((byte*)s.pXml + (s.iScan + 6) * 2)) != 0x004300550044004F || (*(long*)((byte*)s.pXml + (s.iScan + 10) * 2)) != 0x004E004F00490054) s.WrongEndTag("INTRODUCTION");
                        s.iScan += 14;
                        if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '>') s.iScan++;
                        else s.SkipAttributes();
                    }
                }
                s.m_iPathIndex--;
                s.IgnoreWhitespace();
                s.m_iPathIndex++;
                s.m_aValues[s.m_iPathIndex] = @"ANNOTATIONS";
                s.CheckLen(13);
                if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.iScan + 1) * 2) == 'A' && ((*(long*)((byte*)s.pXml + (s.iScan + 1) * 2)) == 0x004F004E004E0041 && (*(long*)((byte*)s.pXml + (s.iScan + 5) * 2)) == 0x0049005400410054 && (*(uint*)((byte*)s.pXml + (s.iScan + 9) * 2)) == 0x004E004F && (*(ushort*)((byte*)s.pXml + (s.iScan + 11) * 2)) == 'S') && s.CheckKnowElements(12))
                {
                    s.iScan += 12;
                    bool bScanEndA;
                    pMyEls.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromScan(s, out bScanEndA);
                    if (bScanEndA)
                    {
                        s.CheckLen(14);
                        if (*(uint*)((byte*)s.pXml + s.iScan * 2) != 0x002F003C || (*(long*)((byte*)s.pXml + (s.iScan + 2) * 2)) != 0x004F004E004E0041 || (*(long*)((byte*)s.pXml + (s.iScan + 6) * 2)) != 0x0049005400410054 || (*(uint*)((byte*)s.pXml + (s.iScan + 10) * 2)) != 0x004E004F || (*(ushort*)((byte*)s.pXml + (s.iScan + 12) * 2)) != 'S') s.WrongEndTag("ANNOTATIONS");
                        s.iScan += 13;
                        if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '>') s.iScan++;
                        else s.SkipAttributes();
                    }
                }
                s.m_iPathIndex--;
                s.IgnoreWhitespace();
                s.m_iPathIndex++;
                s.m_aValues[s.m_iPathIndex] = @"RETURN-VALUE-PROVISION";
                s.CheckLen(24);
                // The longest tag in this method: '<' plus a 22-character name, hence CheckLen(24)
                // and an advance of 23.
                if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.iScan + 1) * 2) == 'R' && ((*(long*)((byte*)s.pXml + (s.iScan + 1) * 2)) == 0x0055005400450052 && (*(long*)((byte*)s.pXml + (s.iScan + 5) * 2)) == 0x0056002D004E0052 && (*(long*)((byte*)s.pXml + (s.iScan + 9) * 2)) == 0x00450055004C0041 && (*(long*)((byte*)s.pXml + (s.iScan + 13) * 2)) == 0x004F00520050002D && (*(long*)((byte*)s.pXml + (s.iScan + 17) * 2)) == 0x0049005300490056 && (*(uint*)((byte*)s.pXml + (s.iScan + 21) * 2)) == 0x004E004F) && s.CheckKnowElements(23))
                {
                    s.iScan += 23;
                    bool bScanEndR;
                    pMyEls.m_RETURN_VALUE_PROVISION=RTE_API_RETURN_VALUE_PROVISION_ENUM.FromScan(s, out bScanEndR);
                    if (bScanEndR)
                    {
                        s.CheckLen(25);
                        if (*(uint*)((byte*)s.pXml + s.iScan * 2) != 0x002F003C || (*(long*)((byte*)s.pXml + (s.iScan + 2) * 2)) != 0x0055005400450052 || (*(long*)((byte*)s.pXml + (s.iScan + 6) * 2)) != 0x0056002D004E0052 || (*(long*)((byte*)s.pXml + (s.iScan + 10) * 2)) != 0x00450055004C0041 || (*(long*)((byte*)s.pXml + (s.iScan + 14) * 2)) != 0x004F00520050002D || (*(long*)((byte*)s.pXml + (s.iScan + 18) * 2)) != 0x0049005300490056 || (*(uint*)((byte*)s.pXml + (s.iScan + 22) * 2)) != 0x004E004F) s.WrongEndTag("RETURN-VALUE-PROVISION");
                        s.iScan += 24;
                        if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '>') s.iScan++;
                        else s.SkipAttributes();
                    }
                }
                s.m_iPathIndex--;
                s.IgnoreWhitespace();
                s.m_iPathIndex++;
                s.m_aValues[s.m_iPathIndex] = @"MODE-GROUP-IREF";
                s.CheckLen(17);
                // Mode group reference: '<' plus a 15-character name, so the cursor advances 16,
                // and the end-tag check needs 18 characters.
                if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.iScan + 1) * 2) == 'M' && ((*(long*)((byte*)s.pXml + (s.iScan + 1) * 2)) == 0x00450044004F004D && (*(long*)((byte*)s.pXml + (s.iScan + 5) * 2)) == 0x004F00520047002D && (*(long*)((byte*)s.pXml + (s.iScan + 9) * 2)) == 0x0049002D00500055 && (*(uint*)((byte*)s.pXml + (s.iScan + 13) * 2)) == 0x00450052 && (*(ushort*)((byte*)s.pXml + (s.iScan + 15) * 2)) == 'F') && s.CheckKnowElements(16))
                {
                    s.iScan += 16;
                    bool bScanEndM;
                    pMyEls.m_MODE_GROUP_IREF=P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF.FromScan(s, out bScanEndM);
                    if (bScanEndM)
                    {
                        s.CheckLen(18);
                        if (*(uint*)((byte*)s.pXml + s.iScan * 2) != 0x002F003C || (*(long*)((byte*)s.pXml + (s.iScan + 2) * 2)) != 0x00450044004F004D || (*(long*)((byte*)s.pXml + (s.iScan + 6) * 2)) != 0x004F00520047002D || (*(long*)((byte*)s.pXml + (s.iScan + 10) * 2)) != 0x0049002D00500055 || (*(uint*)((byte*)s.pXml + (s.iScan + 14) * 2)) != 0x00450052 || (*(ushort*)((byte*)s.pXml + (s.iScan + 16) * 2)) != 'F') s.WrongEndTag("MODE-GROUP-IREF");
                        s.iScan += 17;
                        if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '>') s.iScan++;
                        else s.SkipAttributes();
                    }
                }
                s.m_iPathIndex--;
                s.IgnoreWhitespace();
                s.m_iPathIndex++;
                s.m_aValues[s.m_iPathIndex] = @"VARIATION-POINT";
                s.CheckLen(17);
                // Variation point is the last child read. Input still unread after it is left for
                // the caller, which then expects this element's end tag.
                if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.iScan + 1) * 2) == 'V' && ((*(long*)((byte*)s.pXml + (s.iScan + 1) * 2)) == 0x0049005200410056 && (*(long*)((byte*)s.pXml + (s.iScan + 5) * 2)) == 0x004F004900540041 && (*(long*)((byte*)s.pXml + (s.iScan + 9) * 2)) == 0x004F0050002D004E && (*(uint*)((byte*)s.pXml + (s.iScan + 13) * 2)) == 0x004E0049 && (*(ushort*)((byte*)s.pXml + (s.iScan + 15) * 2)) == 'T') && s.CheckKnowElements(16))
                {
                    s.iScan += 16;
                    bool bScanEndV;
                    pMyEls.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromScan(s, out bScanEndV);
                    if (bScanEndV)
                    {
                        s.CheckLen(18);
                        if (*(uint*)((byte*)s.pXml + s.iScan * 2) != 0x002F003C || (*(long*)((byte*)s.pXml + (s.iScan + 2) * 2)) != 0x0049005200410056 || (*(long*)((byte*)s.pXml + (s.iScan + 6) * 2)) != 0x004F004900540041 || (*(long*)((byte*)s.pXml + (s.iScan + 10) * 2)) != 0x004F0050002D004E || (*(uint*)((byte*)s.pXml + (s.iScan + 14) * 2)) != 0x004E0049 || (*(ushort*)((byte*)s.pXml + (s.iScan + 16) * 2)) != 'T') s.WrongEndTag("VARIATION-POINT");
                        s.iScan += 17;
                        if (*(ushort*)((byte*)s.pXml + s.iScan * 2) == '>') s.iScan++;
                        else s.SkipAttributes();
                    }
                }
                // Pops the last path entry, so the path stack returns to the depth it had on
                // entry.
                s.m_iPathIndex--;
                // Whitespace before this element's end tag is consumed so the caller's end-tag
                // check starts on '<'.
                s.IgnoreWhitespace();
            }
            else s.IgnoreWhitespace();
            // The object is returned with the cursor at this element's end tag when bScanEndTag is
            // true, or just past '/>' otherwise.
            return pMyEls;
        }
    }
}
