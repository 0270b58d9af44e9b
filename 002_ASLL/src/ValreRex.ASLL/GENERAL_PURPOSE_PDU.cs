/*
 * Converts a GENERAL-PURPOSE-PDU XML element to an object and back, covering both the fields
 * inherited from ARIdentifiable (the S, T and UUID attributes and the SHORT-NAME through
 * ANNOTATIONS children) and four fields declared here. ToXml runs the licence check and then
 * delegates to WriteXml. WriteXml emits the start tag with its attributes and then each non-null
 * child in a fixed order. FromXml(string) wraps the text in an XmlStreamScanner and hands it to
 * the scanner-based FromXml, which accepts attributes in any order but reads children in that same
 * fixed order, so a new field must be added to the write list and the read sequence at the same
 * position.
 */
using ValreRex.Xml.Dialects.File_GENERAL_PURPOSE_PDU;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Every child field, whether declared here or inherited, stays null while its element is
    /// absent. WriteXml skips null fields, and FromXml only assigns a field when it finds that
    /// field's element, so null round-trips as "not present".
    /// </summary>
    public class GENERAL_PURPOSE_PDU : ARIdentifiable
    {

        /// <summary>
        /// Read directly after the mandatory SHORT-NAME but optional itself. Its ToXml takes only a
        /// tag name, with no type name, unlike most other children.
        /// </summary>
        protected GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT                         m_VARIATION_POINT;
        /// <summary>
        /// The four fields from VARIATION_POINT down are the ones this class adds. They are written
        /// and read after all the inherited children, in declaration order.
        /// </summary>
        protected BOOLEAN                                 m_HAS_DYNAMIC_LENGTH;
        protected INTEGER                                 m_LENGTH;
        protected POSITIVE_INTEGER                        m_META_DATA_LENGTH;

#region Properties



        /// <summary>
        /// The properties pass values straight through with no validation. Setting one to null
        /// removes that element from the next WriteXml output.
        /// </summary>
        public GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
          set { m_SHORT_NAME_FRAGMENTS = value; }
        }



        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
          set { m_VARIATION_POINT = value; }
        }



        public BOOLEAN HAS_DYNAMIC_LENGTH
        {
            get { return m_HAS_DYNAMIC_LENGTH; }
          set { m_HAS_DYNAMIC_LENGTH = value; }
        }



        public INTEGER LENGTH
        {
            get { return m_LENGTH; }
          set { m_LENGTH = value; }
        }



        public POSITIVE_INTEGER META_DATA_LENGTH
        {
            get { return m_META_DATA_LENGTH; }
          set { m_META_DATA_LENGTH = value; }
        }


#endregion // Properties

#region Write xml

        /// <summary>
        /// Write GENERAL-PURPOSE-PDU xml stream
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The licence check runs before anything is appended, so whatever it does happens
            // before the stream is touched.
            ValreRex.ASLL.Methods.CheckLicence();
            WriteXml(sbXml, sTag, sType);
            // WriteXml itself stops right after the end tag. The trailing line break is therefore
            // added only when writing goes through ToXml.
            sbXml.Append("\r\n"); // Insert newline after element
        } // public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)



        /// <summary>
        /// Builds the element in three steps: the start tag with optional xsi:type and escaped
        /// attributes, then every non-null child through that child's own ToXml, then the end tag
        /// named by sTag. The caller picks the tag name, so the same object can be written under
        /// any element name.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is only a size estimate passed to Ensure before appending, not an exact length.
            // With sTag "GENERAL-PURPOSE-PDU" (19 characters) and no attributes it is
            // 5+19+5+5+8+19+12 = 73. Each attribute that is present adds 8 per character, so a
            // 10-character S value raises the estimate by 80.
            int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 19 + 12; // Calculate an estimated stream length
            sbXml.Ensure((uint)iLen);
            sbXml.Append("<"); sbXml.Append(sTag);
            // xsi:type is emitted only when the caller expects some other type name. Writing with
            // sType "GENERAL-PURPOSE-PDU" omits the attribute, while any other sType value adds
            // it.
            if (sType != "GENERAL-PURPOSE-PDU") sbXml.Append(" xsi:type=\"GENERAL-PURPOSE-PDU\"");
            // A null attribute is left out entirely. Non-null values go through AppendEscaped, so
            // characters that are special in XML cannot end the quoted value early.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append("\"");}
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append("\"");}
            if (m_UUID != null) { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(m_UUID); sbXml.Append("\"");}
            sbXml.Append(">\r\n");

            // The inherited children come first, in the same order FromXml expects them. Each one
            // is given its tag name and, where its ToXml accepts one, its type name.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // The class's own fields follow the inherited ones. Their order here must match the
            // read sequence in FromXml, which checks VARIATION-POINT, HAS-DYNAMIC-LENGTH, LENGTH
            // and META-DATA-LENGTH in that order.
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_HAS_DYNAMIC_LENGTH != null) m_HAS_DYNAMIC_LENGTH.ToXml(sbXml, "HAS-DYNAMIC-LENGTH", "BOOLEAN");
            if (m_LENGTH != null) m_LENGTH.ToXml(sbXml, "LENGTH", "INTEGER");
            if (m_META_DATA_LENGTH != null) m_META_DATA_LENGTH.ToXml(sbXml, "META-DATA-LENGTH", "POSITIVE-INTEGER");
            // The end tag reuses sTag, so it always matches whatever name the start tag was given.
            sbXml.AppendEndTag(sTag);
        } // internal override void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)

#endregion // Write xml

#region Read xml

        /// <summary>
        /// Hides the base class's static FromXml with "new" so that this call returns the derived
        /// type. The scanner sits in a using block and is disposed even when reading throws. The
        /// end-tag flag is discarded because this is the outermost element and no caller needs it.
        /// </summary>
        public static new GENERAL_PURPOSE_PDU FromXml(string sXml) // Read <GENERAL-PURPOSE-PDU> element
        {
            ValreRex.ASLL.Methods.CheckLicence();
            // The scanner is built from the whole string together with the expected element name,
            // and the nested FromXml starts reading from the scanner's position.
            using (var s = new global::Native.XmlStreamScanner(sXml, "GENERAL-PURPOSE-PDU", false))
            {
                bool _;
              return FromXml(s, out _);
            }
        } // public static new GENERAL_PURPOSE_PDU FromXml(string sXml)

        /// <summary>
        /// Expects the scanner to be positioned just past the element name inside the start tag,
        /// the same position this method leaves for child readers when it advances Idx past a
        /// child's name. On return, bScanEndTag tells the caller whether it must still consume a
        /// closing tag. The method either leaves Idx at the next non-whitespace character or throws
        /// XmlScanException.
        /// </summary>
        internal static unsafe GENERAL_PURPOSE_PDU FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) // Own read function for element
        {
            // A new instance starts with every field null, so an element with no children yields
            // an object whose only possible values are attributes.
            GENERAL_PURPOSE_PDU scope = new GENERAL_PURPOSE_PDU();
            // One flag per recognised attribute, so that a second occurrence is rejected instead
            // of silently overwriting the first value.
            bool _S_ = false; bool _T_ = false; bool _UUID_ = false;
            while (true)
            {
                // Ensure(5) is called on every pass so that the widest attribute test below, which
                // reads five characters from Idx, stays inside the available data. s.Name holds
                // the attribute currently being tested.
                s.SkipWhitespace(); s.Ensure(5); s.Name = "S";
                // Reads two UTF-16 characters as one 32-bit value and compares them in a single
                // step against the pair named in the trailing comment.
                if (*(uint*)((ushort*)s.Current + s.Idx) == 3997779u) // "S="
                {
                    // The duplicate check comes after Idx has moved past the name, so the location
                    // carried by the AttributeExists exception points just after the repeated
                    // name. A second S= in the same tag throws here.
                    s.Idx += 2u; if (_S_) throw new XmlScanException(Error.AttributeExists, "S", s.Location);
                    // After the value is stored, the loop restarts so the remaining attributes can
                    // appear in any order.
                    scope.m_S = s.ReadAttributeValue(); _S_=true;
                    continue;
                } // if (*(uint*)((ushort*)s.Current + s.Idx) == 3997779u)
                s.Name = "T";
                if (*(uint*)((ushort*)s.Current + s.Idx) == 3997780u) // "T="
                {
                    s.Idx += 2u; if (_T_) throw new XmlScanException(Error.AttributeExists, "T", s.Location);
                    scope.m_T = s.ReadAttributeValue(); _T_=true;
                    continue;
                } // if (*(uint*)((ushort*)s.Current + s.Idx) == 3997780u)
                s.Name = "UUID";
                // The first character is tested on its own before the wider read. The 64-bit read
                // then covers four characters, and the fifth is compared separately. Each part is
                // turned into a difference, and the differences are OR-ed together, so the result
                // is zero only when every part matches.
                if (*((ushort*)s.Current + s.Idx) == '\x55' && (*(long*)((ushort*)s.Current + s.Idx) - 19140611954507861L | (long)(ulong)(*((ushort*)s.Current + (s.Idx + 4)) - '=')) == 0L) // "UUID="
                {
                    s.Idx += 5u; if (_UUID_) throw new XmlScanException(Error.AttributeExists, "UUID", s.Location);
                    scope.m_UUID = s.ReadAttributeValue(); _UUID_=true;
                    continue;
                } // if (*((ushort*)s.Current + s.Idx) == '\x55' && (*(long*)((ushort*)s.Current + s.Idx) - 19140611954507861L | (long)(ulong)(*((ushort*)s.Current + (s.Idx + 4)) - '=')) == 0L)
                // The loop ends only at '>' or "/>". Anything else that is not S, T or UUID, for
                // example the xsi:type attribute that WriteXml can emit, is skipped and not
                // stored.
                if (*((ushort*)s.Current + s.Idx) == '>' || (*((ushort*)s.Current + s.Idx) == '/' && *((ushort*)s.Current + (s.Idx + 1)) == '>')) break; // '>' or "/>"
                s.SkipAttribute();
            } // while (true)
            // s.Name is cleared once attribute scanning is done. bScanEndTag is preset to true for
            // the '>' case.
            s.Name = null; bScanEndTag = true;
            // A plain '>' means content follows. Otherwise the loop stopped at '/', and ScanTagEnd
            // decides the flag, which in turn controls whether children and a closing tag are
            // read.
            if (*((ushort*)s.Current + s.Idx) == '>') ++s.Idx;
            else bScanEndTag = s.ScanTagEnd();
            // Each child below follows the same steps: push its name onto s.Tags, match the start
            // tag, call the child reader, verify the child's closing tag if the child reported
            // one, then pop the name again.
            if (bScanEndTag)
            {
                // Level is raised and the expected name recorded before the test. Level is lowered
                // afterwards whether or not the child was present, keeping the scanner's tag stack
                // balanced for the next child.
                s.SkipWhitespace(); ++s.Level; s.Tags[s.Level] = "SHORT-NAME";
                // The start-tag test reads characters Idx through Idx+10 (eleven in all), and
                // IsNameEnd looks one further at offset 11, which gives the 12 requested here.
                s.Ensure(12);
                // The first two characters are checked individually, and the rest of the name is
                // compared with packed constants combined by OR of differences. The '>' is not
                // consumed: Idx moves only past the name, so the child reader sees its own
                // attributes. If this does not match, MissingMandatoryElement is thrown before
                // Level is restored, which makes SHORT-NAME the only required child.
                if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'S' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 23081287397408851L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 18296208496590932L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 9u)) - 4522061u)) == 0L && s.IsNameEnd(11u)) // "<SHORT-NAME>"
                {
                    s.Idx += 11u;
                    bool bChildEndTag;
                    // The child reader reports through bChildEndTag whether a closing tag follows,
                    // in the same way this method does for its own caller.
                    scope.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        // The closing-tag test reads twelve characters: two, then four, four and
                        // two. A mismatch is passed to ErrorEndTag along with the expected name.
                        s.Ensure(13);
                        if ((*(uint*)((ushort*)s.Current + s.Idx) - 3080252u | *(long*)((ushort*)s.Current + (s.Idx + 2u)) - 23081287397408851L | *(long*)((ushort*)s.Current + (s.Idx + 6u)) - 18296208496590932L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 10u)) - 4522061u)) != 0L) s.ErrorEndTag("SHORT-NAME");
                        // Idx moves past the twelve compared characters. A '>' right there is
                        // consumed directly; otherwise SkipToTagEnd is left to move to the tag
                        // end.
                        s.Idx += 12u;
                        if (*((ushort*)s.Current + s.Idx) == '>') ++s.Idx; else s.SkipToTagEnd();
                    } // if (bChildEndTag)
                } // if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'S' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 23081287397408851L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 18296208496590932L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 9u)) - 4522061u)) == 0L && s.IsNameEnd(11u))
                else throw new XmlScanException(Error.MissingMandatoryElement, "SHORT-NAME", s.Location);
                // Balances the ++s.Level above, whether or not the child was found.
                --s.Level;
                // From here on every child is optional. A non-matching tag leaves Idx unchanged
                // and the field null, and the next expected child is tested at the same position.
                s.SkipWhitespace(); ++s.Level; s.Tags[s.Level] = "SHORT-NAME-FRAGMENTS";
                // This start-tag test reads characters up to Idx+20, and IsNameEnd checks offset
                // 21, which gives 22.
                s.Ensure(22);
                if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'S' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 23081287397408851L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 18296208496590932L | *(long*)((ushort*)s.Current + (s.Idx + 9u)) - 19703441647796301L | *(long*)((ushort*)s.Current + (s.Idx + 13u)) - 21673878153658450L | *(long*)((ushort*)s.Current + (s.Idx + 17u)) - 23362783849349189L) == 0L && s.IsNameEnd(21u)) // "<SHORT-NAME-FRAGMENTS>"
                {
                    s.Idx += 21u;
                    bool bChildEndTag;
                    // Stored in the field declared in this class, not in an inherited one.
                    scope.m_SHORT_NAME_FRAGMENTS = GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTS.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        // The closing comparison spans 22 characters, one more than the start-tag
                        // name because it carries an extra leading pair.
                        s.Ensure(23);
                        if ((*(uint*)((ushort*)s.Current + s.Idx) - 3080252u | *(long*)((ushort*)s.Current + (s.Idx + 2u)) - 23081287397408851L | *(long*)((ushort*)s.Current + (s.Idx + 6u)) - 18296208496590932L | *(long*)((ushort*)s.Current + (s.Idx + 10u)) - 19703441647796301L | *(long*)((ushort*)s.Current + (s.Idx + 14u)) - 21673878153658450L | *(long*)((ushort*)s.Current + (s.Idx + 18u)) - 23362783849349189L) != 0L) s.ErrorEndTag("SHORT-NAME-FRAGMENTS");
                        s.Idx += 22u;
                        if (*((ushort*)s.Current + s.Idx) == '>') ++s.Idx; else s.SkipToTagEnd();
                    } // if (bChildEndTag)
                } // if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'S' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 23081287397408851L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 18296208496590932L | *(long*)((ushort*)s.Current + (s.Idx + 9u)) - 19703441647796301L | *(long*)((ushort*)s.Current + (s.Idx + 13u)) - 21673878153658450L | *(long*)((ushort*)s.Current + (s.Idx + 17u)) - 23362783849349189L) == 0L && s.IsNameEnd(21u))
                --s.Level;
                // LONG-NAME is optional and is read with the MULTILANGUAGE_LONG_NAME reader.
                s.SkipWhitespace(); ++s.Level; s.Tags[s.Level] = "LONG-NAME";
                s.Ensure(11);
                // When the remaining name length is not a multiple of four characters, the test
                // finishes with a single-character or two-character comparison. Here the last
                // character, at Idx+9, is compared on its own.
                if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'L' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 19985058359083084L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 21673852384706605L | (long)(ulong)(*((ushort*)s.Current + (s.Idx + 9)) - 'E')) == 0L && s.IsNameEnd(10u)) // "<LONG-NAME>"
                {
                    s.Idx += 10u;
                    bool bChildEndTag;
                    scope.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Ensure(12);
                        if ((*(uint*)((ushort*)s.Current + s.Idx) - 3080252u | *(long*)((ushort*)s.Current + (s.Idx + 2u)) - 19985058359083084L | *(long*)((ushort*)s.Current + (s.Idx + 6u)) - 21673852384706605L | (long)(ulong)(*((ushort*)s.Current + (s.Idx + 10)) - 'E')) != 0L) s.ErrorEndTag("LONG-NAME");
                        s.Idx += 11u;
                        if (*((ushort*)s.Current + s.Idx) == '>') ++s.Idx; else s.SkipToTagEnd();
                    } // if (bChildEndTag)
                } // if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'L' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 19985058359083084L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 21673852384706605L | (long)(ulong)(*((ushort*)s.Current + (s.Idx + 9)) - 'E')) == 0L && s.IsNameEnd(10u))
                --s.Level;
                // DESC is short enough that one 64-bit comparison covers everything after '<'.
                // Ensure(6) covers that read plus the IsNameEnd check at offset 5.
                s.SkipWhitespace(); ++s.Level; s.Tags[s.Level] = "DESC";
                s.Ensure(6);
                if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'D' && *(long*)((ushort*)s.Current + (s.Idx + 1u)) - 18859179926421572L == 0L && s.IsNameEnd(5u)) // "<DESC>"
                {
                    s.Idx += 5u;
                    bool bChildEndTag;
                    scope.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Ensure(7);
                        // The closing test for DESC is a single two-character packed value
                        // followed by one 64-bit value.
                        if ((*(uint*)((ushort*)s.Current + s.Idx) - 3080252u | *(long*)((ushort*)s.Current + (s.Idx + 2u)) - 18859179926421572L) != 0L) s.ErrorEndTag("DESC");
                        s.Idx += 6u;
                        if (*((ushort*)s.Current + s.Idx) == '>') ++s.Idx; else s.SkipToTagEnd();
                    } // if (bChildEndTag)
                } // if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'D' && *(long*)((ushort*)s.Current + (s.Idx + 1u)) - 18859179926421572L == 0L && s.IsNameEnd(5u))
                --s.Level;
                // CATEGORY is read as a CATEGORY_STRING, and its name is compared with two 64-bit
                // reads.
                s.SkipWhitespace(); ++s.Level; s.Tags[s.Level] = "CATEGORY";
                s.Ensure(10);
                if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'C' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 19422134174548035L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 25051625119744071L) == 0L && s.IsNameEnd(9u)) // "<CATEGORY>"
                {
                    s.Idx += 9u;
                    bool bChildEndTag;
                    scope.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Ensure(11);
                        if ((*(uint*)((ushort*)s.Current + s.Idx) - 3080252u | *(long*)((ushort*)s.Current + (s.Idx + 2u)) - 19422134174548035L | *(long*)((ushort*)s.Current + (s.Idx + 6u)) - 25051625119744071L) != 0L) s.ErrorEndTag("CATEGORY");
                        s.Idx += 10u;
                        if (*((ushort*)s.Current + s.Idx) == '>') ++s.Idx; else s.SkipToTagEnd();
                    } // if (bChildEndTag)
                } // if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'C' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 19422134174548035L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 25051625119744071L) == 0L && s.IsNameEnd(9u))
                --s.Level;
                // ADMIN-DATA is optional and follows CATEGORY.
                s.SkipWhitespace(); ++s.Level; s.Tags[s.Level] = "ADMIN-DATA";
                s.Ensure(12);
                if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'A' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 20548004016816193L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 18296165546917966L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 9u)) - 4259924u)) == 0L && s.IsNameEnd(11u)) // "<ADMIN-DATA>"
                {
                    s.Idx += 11u;
                    bool bChildEndTag;
                    // The reader is named with its full namespace,
                    // ValreRex.ASLL.ADMIN_DATA.FromXml.
                    scope.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Ensure(13);
                        if ((*(uint*)((ushort*)s.Current + s.Idx) - 3080252u | *(long*)((ushort*)s.Current + (s.Idx + 2u)) - 20548004016816193L | *(long*)((ushort*)s.Current + (s.Idx + 6u)) - 18296165546917966L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 10u)) - 4259924u)) != 0L) s.ErrorEndTag("ADMIN-DATA");
                        s.Idx += 12u;
                        if (*((ushort*)s.Current + s.Idx) == '>') ++s.Idx; else s.SkipToTagEnd();
                    } // if (bChildEndTag)
                } // if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'A' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 20548004016816193L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 18296165546917966L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 9u)) - 4259924u)) == 0L && s.IsNameEnd(11u))
                --s.Level;
                // INTRODUCTION is optional and is read as a DOCUMENTATION_BLOCK.
                s.SkipWhitespace(); ++s.Level; s.Tags[s.Level] = "INTRODUCTION";
                s.Ensure(14);
                if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'I' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 23081308872638537L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 18859188516290639L | *(long*)((ushort*)s.Current + (s.Idx + 9u)) - 21955387490631764L) == 0L && s.IsNameEnd(13u)) // "<INTRODUCTION>"
                {
                    s.Idx += 13u;
                    bool bChildEndTag;
                    scope.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Ensure(15);
                        if ((*(uint*)((ushort*)s.Current + s.Idx) - 3080252u | *(long*)((ushort*)s.Current + (s.Idx + 2u)) - 23081308872638537L | *(long*)((ushort*)s.Current + (s.Idx + 6u)) - 18859188516290639L | *(long*)((ushort*)s.Current + (s.Idx + 10u)) - 21955387490631764L) != 0L) s.ErrorEndTag("INTRODUCTION");
                        s.Idx += 14u;
                        if (*((ushort*)s.Current + s.Idx) == '>') ++s.Idx; else s.SkipToTagEnd();
                    } // if (bChildEndTag)
                } // if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'I' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 23081308872638537L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 18859188516290639L | *(long*)((ushort*)s.Current + (s.Idx + 9u)) - 21955387490631764L) == 0L && s.IsNameEnd(13u))
                --s.Level;
                // ANNOTATIONS is the last inherited child in the sequence.
                s.SkipWhitespace(); ++s.Level; s.Tags[s.Level] = "ANNOTATIONS";
                s.Ensure(13);
                if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'A' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 22236858172702785L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 20548034081390676L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 9u)) - 5111887u) | (long)(ulong)(*((ushort*)s.Current + (s.Idx + 11)) - 'S')) == 0L && s.IsNameEnd(12u)) // "<ANNOTATIONS>"
                {
                    s.Idx += 12u;
                    bool bChildEndTag;
                    scope.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Ensure(14);
                        if ((*(uint*)((ushort*)s.Current + s.Idx) - 3080252u | *(long*)((ushort*)s.Current + (s.Idx + 2u)) - 22236858172702785L | *(long*)((ushort*)s.Current + (s.Idx + 6u)) - 20548034081390676L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 10u)) - 5111887u) | (long)(ulong)(*((ushort*)s.Current + (s.Idx + 12)) - 'S')) != 0L) s.ErrorEndTag("ANNOTATIONS");
                        s.Idx += 13u;
                        if (*((ushort*)s.Current + s.Idx) == '>') ++s.Idx; else s.SkipToTagEnd();
                    } // if (bChildEndTag)
                } // if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'A' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 22236858172702785L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 20548034081390676L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 9u)) - 5111887u) | (long)(ulong)(*((ushort*)s.Current + (s.Idx + 11)) - 'S')) == 0L && s.IsNameEnd(12u))
                --s.Level;
                // From here the children belong to the fields declared in this class, starting
                // with VARIATION-POINT.
                s.SkipWhitespace(); ++s.Level; s.Tags[s.Level] = "VARIATION-POINT";
                s.Ensure(17);
                if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'V' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 20548025491456086L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 22236836698259521L | *(long*)((ushort*)s.Current + (s.Idx + 9u)) - 22236866760474702L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 13u)) - 5111881u) | (long)(ulong)(*((ushort*)s.Current + (s.Idx + 15)) - 'T')) == 0L && s.IsNameEnd(16u)) // "<VARIATION-POINT>"
                {
                    s.Idx += 16u;
                    bool bChildEndTag;
                    scope.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Ensure(18);
                        if ((*(uint*)((ushort*)s.Current + s.Idx) - 3080252u | *(long*)((ushort*)s.Current + (s.Idx + 2u)) - 20548025491456086L | *(long*)((ushort*)s.Current + (s.Idx + 6u)) - 22236836698259521L | *(long*)((ushort*)s.Current + (s.Idx + 10u)) - 22236866760474702L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 14u)) - 5111881u) | (long)(ulong)(*((ushort*)s.Current + (s.Idx + 16)) - 'T')) != 0L) s.ErrorEndTag("VARIATION-POINT");
                        s.Idx += 17u;
                        if (*((ushort*)s.Current + s.Idx) == '>') ++s.Idx; else s.SkipToTagEnd();
                    } // if (bChildEndTag)
                } // if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'V' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 20548025491456086L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 22236836698259521L | *(long*)((ushort*)s.Current + (s.Idx + 9u)) - 22236866760474702L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 13u)) - 5111881u) | (long)(ulong)(*((ushort*)s.Current + (s.Idx + 15)) - 'T')) == 0L && s.IsNameEnd(16u))
                --s.Level;
                // HAS-DYNAMIC-LENGTH is read through BOOLEAN.FromXml. Its name needs four 64-bit
                // reads plus a two-character tail, which is why Ensure asks for 20.
                s.SkipWhitespace(); ++s.Level; s.Tags[s.Level] = "HAS-DYNAMIC-LENGTH";
                s.Ensure(20);
                if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'H' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 12666730438525000L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 18296208499474500L | *(long*)((ushort*)s.Current + (s.Idx + 9u)) - 12666661719572557L | *(long*)((ushort*)s.Current + (s.Idx + 13u)) - 19985058358427724L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 17u)) - 4718676u)) == 0L && s.IsNameEnd(19u)) // "<HAS-DYNAMIC-LENGTH>"
                {
                    s.Idx += 19u;
                    bool bChildEndTag;
                    scope.m_HAS_DYNAMIC_LENGTH = BOOLEAN.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Ensure(21);
                        if ((*(uint*)((ushort*)s.Current + s.Idx) - 3080252u | *(long*)((ushort*)s.Current + (s.Idx + 2u)) - 12666730438525000L | *(long*)((ushort*)s.Current + (s.Idx + 6u)) - 18296208499474500L | *(long*)((ushort*)s.Current + (s.Idx + 10u)) - 12666661719572557L | *(long*)((ushort*)s.Current + (s.Idx + 14u)) - 19985058358427724L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 18u)) - 4718676u)) != 0L) s.ErrorEndTag("HAS-DYNAMIC-LENGTH");
                        s.Idx += 20u;
                        if (*((ushort*)s.Current + s.Idx) == '>') ++s.Idx; else s.SkipToTagEnd();
                    } // if (bChildEndTag)
                } // if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'H' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 12666730438525000L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 18296208499474500L | *(long*)((ushort*)s.Current + (s.Idx + 9u)) - 12666661719572557L | *(long*)((ushort*)s.Current + (s.Idx + 13u)) - 19985058358427724L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 17u)) - 4718676u)) == 0L && s.IsNameEnd(19u))
                --s.Level;
                // LENGTH's test uses the same two trailing constants that end the
                // HAS-DYNAMIC-LENGTH test, matching the shared ending of the two names in the
                // trailing comments.
                s.SkipWhitespace(); ++s.Level; s.Tags[s.Level] = "LENGTH";
                s.Ensure(8);
                if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'L' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 19985058358427724L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 5u)) - 4718676u)) == 0L && s.IsNameEnd(7u)) // "<LENGTH>"
                {
                    s.Idx += 7u;
                    bool bChildEndTag;
                    // The value is parsed by INTEGER.FromXml. Any range rule is up to that reader,
                    // since this method only places the result in m_LENGTH.
                    scope.m_LENGTH = INTEGER.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Ensure(9);
                        if ((*(uint*)((ushort*)s.Current + s.Idx) - 3080252u | *(long*)((ushort*)s.Current + (s.Idx + 2u)) - 19985058358427724L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 6u)) - 4718676u)) != 0L) s.ErrorEndTag("LENGTH");
                        s.Idx += 8u;
                        if (*((ushort*)s.Current + s.Idx) == '>') ++s.Idx; else s.SkipToTagEnd();
                    } // if (bChildEndTag)
                } // if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'L' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 19985058358427724L | (long)(ulong)(*(uint*)((ushort*)s.Current + (s.Idx + 5u)) - 4718676u)) == 0L && s.IsNameEnd(7u))
                --s.Level;
                // META-DATA-LENGTH is the final child. Anything after it is left for the caller's
                // closing-tag check.
                s.SkipWhitespace(); ++s.Level; s.Tags[s.Level] = "META-DATA-LENGTH";
                s.Ensure(18);
                if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'M' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 18296234267967565L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 23644177221025837L | *(long*)((ushort*)s.Current + (s.Idx + 9u)) - 19422099813498945L | *(long*)((ushort*)s.Current + (s.Idx + 13u)) - 20266559105073230L) == 0L && s.IsNameEnd(17u)) // "<META-DATA-LENGTH>"
                {
                    s.Idx += 17u;
                    bool bChildEndTag;
                    // The value is read as POSITIVE_INTEGER, a different type from LENGTH's
                    // INTEGER.
                    scope.m_META_DATA_LENGTH = POSITIVE_INTEGER.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Ensure(19);
                        if ((*(uint*)((ushort*)s.Current + s.Idx) - 3080252u | *(long*)((ushort*)s.Current + (s.Idx + 2u)) - 18296234267967565L | *(long*)((ushort*)s.Current + (s.Idx + 6u)) - 23644177221025837L | *(long*)((ushort*)s.Current + (s.Idx + 10u)) - 19422099813498945L | *(long*)((ushort*)s.Current + (s.Idx + 14u)) - 20266559105073230L) != 0L) s.ErrorEndTag("META-DATA-LENGTH");
                        s.Idx += 18u;
                        if (*((ushort*)s.Current + s.Idx) == '>') ++s.Idx; else s.SkipToTagEnd();
                    } // if (bChildEndTag)
                } // if (*((ushort*)s.Current + s.Idx) == '<' && *((ushort*)s.Current + (s.Idx + 1)) == 'M' && (*(long*)((ushort*)s.Current + (s.Idx + 1u)) - 18296234267967565L | *(long*)((ushort*)s.Current + (s.Idx + 5u)) - 23644177221025837L | *(long*)((ushort*)s.Current + (s.Idx + 9u)) - 19422099813498945L | *(long*)((ushort*)s.Current + (s.Idx + 13u)) - 20266559105073230L) == 0L && s.IsNameEnd(17u))
                --s.Level;
                // Both branches finish on SkipWhitespace, so Idx rests on the next '<'. The
                // caller's closing-tag comparison reads from Idx at once, so it depends on this.
                s.SkipWhitespace();
            } // if (bScanEndTag)
            else s.SkipWhitespace();
          // Fields whose elements were missing are still null here, and the caller uses
          // bScanEndTag to decide whether to match a closing tag.
          return scope;
        } // internal static GENERAL_PURPOSE_PDU FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)

#endregion // Read xml

    } // public class GENERAL_PURPOSE_PDU : ARIdentifiable

} // namespace ValreRex.ASLL
