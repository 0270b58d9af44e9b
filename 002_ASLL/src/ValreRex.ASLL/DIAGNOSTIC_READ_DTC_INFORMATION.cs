/*
 * Reads and writes one DIAGNOSTIC-READ-DTC-INFORMATION XML element and holds its child objects.
 * ToXml wraps WriteXml, which writes the start tag with the optional xsi:type, S, T and UUID
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml wraps Scan,
 * which reads the attributes and then tries each child in that same order directly on the
 * scanner's raw UTF-16 buffer, handing each match to that child type's own Scan. Both directions
 * share the four fields declared here and the fields inherited through ARIdentifiable, so the
 * element order in WriteXml and in Scan must stay aligned for written output to read back.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DTC_INFORMATION;
namespace ValreRex.ASLL {
    using System;
    using System.Xml.Serialization;

    
    /// <remarks/>
    public class DIAGNOSTIC_READ_DTC_INFORMATION : ARIdentifiable {
        
        /// <remarks/>
        protected  DIAGNOSTIC_READ_DTC_INFORMATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <remarks/>
        protected  VARIATION_POINT m_VARIATION_POINT;

        /// <remarks/>
        protected  DIAGNOSTIC_READ_DTC_INFORMATIONACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;

        /// <remarks/>
        protected  DIAGNOSTIC_READ_DTC_INFORMATIONREAD_DTC_INFORMATION_CLASS_REF m_READ_DTC_INFORMATION_CLASS_REF;
        
        /// <remarks/>
        public  DIAGNOSTIC_READ_DTC_INFORMATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            // The properties are plain accessors with no checks: a null value means WriteXml
            // writes no element for it, and Scan leaves the field null when the element is absent.
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            // Null is accepted here and only makes WriteXml skip SHORT-NAME-FRAGMENTS.
            set {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        
        /// <remarks/>
        public  VARIATION_POINT VARIATION_POINT {
            get {
                return m_VARIATION_POINT;
            }
            set {
                m_VARIATION_POINT = value;
            }
        }
        
        /// <remarks/>
        public  DIAGNOSTIC_READ_DTC_INFORMATIONACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {
            // A null reference is left out on write, like every other child in this class.
            get {
                return m_ACCESS_PERMISSION_REF;
            }
            set {
                m_ACCESS_PERMISSION_REF = value;
            }
        }
        
        /// <remarks/>
        public  DIAGNOSTIC_READ_DTC_INFORMATIONREAD_DTC_INFORMATION_CLASS_REF READ_DTC_INFORMATION_CLASS_REF {
            get {
                return m_READ_DTC_INFORMATION_CLASS_REF;
            }
            set {
                m_READ_DTC_INFORMATION_CLASS_REF = value;
            }
        }
        
        /// <remarks/>
        public override  void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {

            RuntimeProtection.Initialize();

            // WriteXml does all the writing; ToXml only adds the line break after the end tag.
            WriteXml(sbXml, sTag, sType);
            // AppendEndTag has already closed the element, so this break follows it; code that
            // calls WriteXml directly gets no break from here.
            sbXml.Append('\r', '\n');
        }
        
        /// <summary>
        /// Writes the element with no trailing line break: the start tag with its attributes, the
        /// optional children in fixed order, then the end tag for sTag. The parent chooses sTag, so
        /// the same object can appear under any tag, and sType is the type the parent expects at
        /// that place.
        /// </summary>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // check maximum stack
            int iTotalCount
                    =  5 // <
                    +  sTag.Length
                    +  5 // xsi:type="
                    + ( m_S == null ? 0 : m_S.Length * 8 )
                    +  5 // ID="
                    + ( m_T == null ? 0 : m_T.Length * 8 )
                    +  8 // UUID="
                    + ( m_UUID == null ? 0 : m_UUID.Length * 8 )
                    + 31 // >\r\n
                    + 12; // </
            
            // Reserves space from the estimate above, which is fixed counts plus eight units per
            // character of each attribute string. For example, with a 31-character sTag and only
            // m_S set to 10 characters: 5+31+5+80+5+0+8+0+31+12 = 177. The fixed counts are added
            // even when an attribute is null.
            sbXml.EnsureCapacity (( uint ) iTotalCount);

            // tag
            sbXml.Append('<');
            // sTag is appended as given, not escaped. The xsi:type attribute below is written only
            // when sType differs from this element's own type name, so a parent that passes that
            // name suppresses it.
            sbXml.Append(sTag);
            
            // type
            if (sType != "DIAGNOSTIC-READ-DTC-INFORMATION")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-READ-DTC-INFORMATION\"");
            
            // name
            if (m_S != null)
            {
                // S, T and UUID are each written only when set, and their values go through
                // AppendEscaped. Scan accepts them in any order, but this method always writes
                // them as S, T, UUID.
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            
            // id
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            
            // uuid
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // Closes the start tag and breaks the line before the first child. An element with no
            // children still gets a separate end tag, never the short empty-tag form.
            sbXml.Append('>', '\r', '\n');

            // element declarations
            if (m_SHORT_NAME != null) {
                // Every child is optional on output. The tag names here are the ones Scan looks
                // for, in the same order, but Scan throws when SHORT-NAME is missing, so an object
                // meant to be read back needs m_SHORT_NAME set.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null) {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag only, with no
                // expected-type argument.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (m_LONG_NAME != null) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (m_DESC != null) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (m_ADMIN_DATA != null) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (m_INTRODUCTION != null) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (m_ANNOTATIONS != null) {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            if (m_VARIATION_POINT != null) {
                // The fields declared in this class are written after the inherited ANNOTATIONS,
                // except SHORT-NAME-FRAGMENTS, which sits second, between SHORT-NAME and
                // LONG-NAME.
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_ACCESS_PERMISSION_REF != null) {
                // The expected type name for each of the two references is this element's type
                // name followed directly by the tag name.
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-READ-DTC-INFORMATIONACCESS-PERMISSION-REF");
            }

            if (m_READ_DTC_INFORMATION_CLASS_REF != null) {
                m_READ_DTC_INFORMATION_CLASS_REF.ToXml(sbXml, "READ-DTC-INFORMATION-CLASS-REF", "DIAGNOSTIC-READ-DTC-INFORMATIONREAD-DTC-INFORMATION-CLASS-REF");
            }

            // Always writes a full end tag named sTag, matching the start tag written above.
            sbXml.AppendEndTag(sTag);
        }
        
        /// <remarks/>
        public static  DIAGNOSTIC_READ_DTC_INFORMATION FromXml(string sXml) {

            RuntimeProtection.Initialize();

            // The scanner is built over the whole string with the expected root element name, and
            // the using block disposes it even if Scan throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-READ-DTC-INFORMATION", false)) {
                bool bScanEndTag;
                // The root's end-tag flag is not used; only the built object is returned.
                return  Scan(s , out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Builds an object from a scanner positioned just after this element's start-tag name:
        /// first the attribute loop, then each child element, tried once in fixed order. Buffer is
        /// read through raw pointers, and Position counts 16-bit characters, so each byte offset is
        /// Position * 2. bScanEndTag tells the caller whether an end tag must still be matched, and
        /// the caller matches it as this method does for its own children.
        /// </summary>
        internal static unsafe DIAGNOSTIC_READ_DTC_INFORMATION Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            // Every field starts null and is set only for the attributes and children actually
            // found.
            DIAGNOSTIC_READ_DTC_INFORMATION o = new DIAGNOSTIC_READ_DTC_INFORMATION();

            // attribute seen flags
            bool bS  = false;
            // Each flag marks an attribute already read, so a second S, T or UUID throws
            // GeneralSyntaxError with that attribute's name instead of overwriting the first
            // value.
            bool bT  = false;
            bool bIN = false;
            // Each pass skips whitespace, then tries S, T and UUID, then the closing test, and
            // otherwise skips one unknown attribute.
            for (;;) {
                s.SkipWhitespace ();

                // Five characters is the widest look-ahead in this loop, because the UUID test
                // reads indices 0 through 4.
                s.EnsureCapacity (5);
                // CurrentAttribute is updated before each test and cleared to null once the loop
                // ends.
                s.CurrentAttribute = "S";
                // Reads two characters at once as a uint and compares them with one constant. On a
                // match both are consumed, and ReadAttributeValue reads the value that follows.
                if (*(uint *) ((( byte * ) s.Buffer) + s.Position * 2) == 3997779)
                {
                    s.Position += 2;
                    if (bS) {
                        throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.GeneralSyntaxError, "S", s.Location);
                    }
                    o.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }
                
                s.CurrentAttribute = "T";
                // Same two-character test as for S, with its own constant and flag.
                if (*(uint *) ((( byte * ) s.Buffer) + s.Position * 2) == 3997780)
                {
                    s.Position += 2;
                    if (bT) {
                        throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.GeneralSyntaxError, "T", s.Location);
                    }
                    o.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                
                s.CurrentAttribute = "UUID";
                // A single-character test rejects most input cheaply. Then four characters are
                // compared as a long and a fifth as a ushort; the two differences OR to zero only
                // when both match, so one branch checks all five characters before Position moves
                // past them.
                if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 85
                    && ( (*(long *) ((( byte * ) s.Buffer) + s.Position * 2) - 19140611954507861L)
                        | (((long) (*(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 4 ) * 2))) - 61L)
                       ) == 0
                )
                {
                    s.Position += 5;
                    if (bIN) {
                        throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.GeneralSyntaxError, "UUID", s.Location);
                    }
                    o.m_UUID = s.ReadAttributeValue();
                    bIN = true;
                    continue;
                }
                
                // The attribute tests run first, so the loop stops only when none of them matched
                // here and either the current character, or the current pair, matches one of the
                // two closing patterns.
                if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 62
                    || *(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 47
                        && *(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) == 62
                )
                    break;

                // Anything else is skipped as an unknown attribute, so extra attributes do not
                // stop parsing.
                s.SkipAttribute ();
            }

            s.CurrentAttribute = (null);
            // Starts true and stays true when the single-character test below matches and that
            // character is consumed; otherwise ScanStartTagEnd decides it. When it ends false, no
            // child is looked for and only whitespace is skipped before returning.
            bScanEndTag = true;
            if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 62)
                s.Position ++;
            else
                bScanEndTag = s.ScanStartTagEnd();
            // sub element
            if (bScanEndTag) {

            // Each child step skips whitespace, pushes the expected name on ElementStack, tries
            // one match, and pops it again. A child that appears after its slot has already been
            // passed is not read here.
            s.SkipWhitespace ();

            s.Depth ++;
            s.ElementStack[s.Depth] = "SHORT-NAME";
            // Twelve characters cover the whole test below: the opening character, name characters
            // 1 to 10, and the IsNameEnd check at index 11.
            s.EnsureCapacity (12);
            // Two single-character tests reject most non-matches before the wide compare. The long
            // at Position + 1 covers characters 1 to 4, the one at Position + 5 covers 5 to 8, and
            // the uint covers 9 and 10; the differences OR to zero only on an exact match.
            // IsNameEnd(11) then checks the character right after the name.
            if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 60
                && *(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) == 83
                && ( (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) - 23081287397408851L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 5 ) * 2) - 18296208496590932L)
                    | (((long) (*(uint *) ((( byte * ) s.Buffer) + ( s.Position + 9 ) * 2))) - 4522061L)
                   ) == 0
                && s.IsNameEnd(11)
            ) {
                // Moves past the opening character and the ten name characters, so the child's
                // Scan starts at its attributes.
                s.Position += 11;
                bool bScanEndTag1;
                // bScanEndTag1 reports whether the child still has an end tag; if so, this method
                // matches and consumes it.
                o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.Scan (s, out bScanEndTag1);
                if (bScanEndTag1) {
                    // The end tag's leading pair is read as a uint, and the same name constants
                    // follow shifted one position right. The compare reads indices 0 to 11, and
                    // index 12 is read after Position += 12, so 13 characters are requested.
                    s.EnsureCapacity (13);
                    if (( ((long) (*(uint *) ((( byte * ) s.Buffer) + s.Position * 2)) - 3080252L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 2 ) * 2) - 23081287397408851L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 6 ) * 2) - 18296208496590932L)
                        | (((long) (*(uint *) ((( byte * ) s.Buffer) + ( s.Position + 10 ) * 2))) - 4522061L)
                       ) != 0
                    ) {
                        // Any difference in the compared characters throws with the expected
                        // element name.
                        s.ThrowEndTagMismatch ("SHORT-NAME");
                    }
                    s.Position += 12;
                    // If the closing character follows the name directly, it is consumed here;
                    // otherwise SkipToTagClose moves on to the close.
                    if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 62)
                        s.Position ++;
                    else
                        s.SkipToTagClose ();
                }
            }
            else {
                // SHORT-NAME is the only child whose absence throws, with UnknownSub; every other
                // step just leaves its field null.
                throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.UnknownSub, "SHORT-NAME", s.Location);
            }
            // Depth is restored whether or not the child matched, so ElementStack stays balanced
            // across steps.
            s.Depth --;
            
            s.SkipWhitespace ();

            s.Depth ++;
            s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
            // Twenty-two characters: the opening character, the 20 name characters read as five
            // longs from index 1, and the IsNameEnd check at index 21.
            s.EnsureCapacity (22);
            if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 60
                && *(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) == 83
                && ( (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) - 23081287397408851L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 5 ) * 2) - 18296208496590932L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 9 ) * 2) - 19703441647796301L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 13 ) * 2) - 21673878153658450L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 17 ) * 2) - 23362783849349189L)
                   ) == 0
                && s.IsNameEnd(21)
            ) {
                s.Position += 21;
                bool bScanEndTag1;
                // The fragment type used here matches the field's declared type.
                o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DIAGNOSTIC_READ_DTC_INFORMATIONSHORT_NAME_FRAGMENTS.Scan (s, out bScanEndTag1);
                if (bScanEndTag1) {
                    // Twenty-three characters cover the two-character lead, the 20 name
                    // characters, and the character read after Position += 22.
                    s.EnsureCapacity (23);
                    if (( ((long) (*(uint *) ((( byte * ) s.Buffer) + s.Position * 2)) - 3080252L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 2 ) * 2) - 23081287397408851L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 6 ) * 2) - 18296208496590932L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 10 ) * 2) - 19703441647796301L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 14 ) * 2) - 21673878153658450L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 18 ) * 2) - 23362783849349189L)
                       ) != 0
                    ) {
                        s.ThrowEndTagMismatch ("SHORT-NAME-FRAGMENTS");
                    }
                    s.Position += 22;
                    if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 62)
                        s.Position ++;
                    else
                        s.SkipToTagClose ();
                }
            }
            s.Depth --;
            
            s.SkipWhitespace ();

            s.Depth ++;
            s.ElementStack[s.Depth] = "LONG-NAME";
            // Eleven characters: longs at indices 1 and 5 cover 1 to 8, a ushort covers 9, and
            // IsNameEnd checks index 10.
            s.EnsureCapacity (11);
            if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 60
                && *(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) == 76
                && ( (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) - 19985058359083084L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 5 ) * 2) - 21673852384706605L)
                    | (((long) (*(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 9 ) * 2))) - 69L)
                   ) == 0
                && s.IsNameEnd(10)
            ) {
                s.Position += 10;
                bool bScanEndTag1;
                o.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.Scan (s, out bScanEndTag1);
                if (bScanEndTag1) {
                    // The two-character lead, nine name characters and the character read after
                    // Position += 11 make twelve.
                    s.EnsureCapacity (12);
                    if (( ((long) (*(uint *) ((( byte * ) s.Buffer) + s.Position * 2)) - 3080252L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 2 ) * 2) - 19985058359083084L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 6 ) * 2) - 21673852384706605L)
                        | (((long) (*(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 10 ) * 2))) - 69L)
                       ) != 0
                    ) {
                        s.ThrowEndTagMismatch ("LONG-NAME");
                    }
                    s.Position += 11;
                    if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 62)
                        s.Position ++;
                    else
                        s.SkipToTagClose ();
                }
            }
            s.Depth --;
            
            s.SkipWhitespace ();

            s.Depth ++;
            s.ElementStack[s.Depth] = "DESC";
            s.EnsureCapacity (6);
            // A single long covers all four name characters, so no OR is needed. EnsureCapacity(6)
            // spans the opening character, the name and the IsNameEnd check at index 5.
            if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 60
                && *(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) == 68
                && ( *(long *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) - 18859179926421572L
                   ) == 0
                && s.IsNameEnd(5)
            ) {
                s.Position += 5;
                bool bScanEndTag1;
                o.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan (s, out bScanEndTag1);
                if (bScanEndTag1) {
                    s.EnsureCapacity (7);
                    if (( ((long) (*(uint *) ((( byte * ) s.Buffer) + s.Position * 2)) - 3080252L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 2 ) * 2) - 18859179926421572L)
                       ) != 0
                    ) {
                        s.ThrowEndTagMismatch ("DESC");
                    }
                    s.Position += 6;
                    if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 62)
                        s.Position ++;
                    else
                        s.SkipToTagClose ();
                }
            }
            s.Depth --;
            
            s.SkipWhitespace ();

            s.Depth ++;
            s.ElementStack[s.Depth] = "CATEGORY";
            // Two longs cover the eight name characters exactly, and IsNameEnd checks index 9.
            s.EnsureCapacity (10);
            if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 60
                && *(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) == 67
                && ( (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) - 19422134174548035L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 5 ) * 2) - 25051625119744071L)
                   ) == 0
                && s.IsNameEnd(9)
            ) {
                s.Position += 9;
                bool bScanEndTag1;
                o.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.Scan (s, out bScanEndTag1);
                if (bScanEndTag1) {
                    s.EnsureCapacity (11);
                    if (( ((long) (*(uint *) ((( byte * ) s.Buffer) + s.Position * 2)) - 3080252L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 2 ) * 2) - 19422134174548035L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 6 ) * 2) - 25051625119744071L)
                       ) != 0
                    ) {
                        s.ThrowEndTagMismatch ("CATEGORY");
                    }
                    s.Position += 10;
                    if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 62)
                        s.Position ++;
                    else
                        s.SkipToTagClose ();
                }
            }
            s.Depth --;
            
            s.SkipWhitespace ();

            s.Depth ++;
            s.ElementStack[s.Depth] = "ADMIN-DATA";
            // Same layout as the SHORT-NAME test: two longs and a uint cover ten name characters,
            // with IsNameEnd at index 11.
            s.EnsureCapacity (12);
            if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 60
                && *(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) == 65
                && ( (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) - 20548004016816193L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 5 ) * 2) - 18296165546917966L)
                    | (((long) (*(uint *) ((( byte * ) s.Buffer) + ( s.Position + 9 ) * 2))) - 4259924L)
                   ) == 0
                && s.IsNameEnd(11)
            ) {
                s.Position += 11;
                bool bScanEndTag1;
                o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan (s, out bScanEndTag1);
                if (bScanEndTag1) {
                    s.EnsureCapacity (13);
                    if (( ((long) (*(uint *) ((( byte * ) s.Buffer) + s.Position * 2)) - 3080252L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 2 ) * 2) - 20548004016816193L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 6 ) * 2) - 18296165546917966L)
                        | (((long) (*(uint *) ((( byte * ) s.Buffer) + ( s.Position + 10 ) * 2))) - 4259924L)
                       ) != 0
                    ) {
                        s.ThrowEndTagMismatch ("ADMIN-DATA");
                    }
                    s.Position += 12;
                    if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 62)
                        s.Position ++;
                    else
                        s.SkipToTagClose ();
                }
            }
            s.Depth --;
            
            s.SkipWhitespace ();

            s.Depth ++;
            s.ElementStack[s.Depth] = "INTRODUCTION";
            // Three longs cover twelve name characters from index 1, with IsNameEnd at index 13.
            s.EnsureCapacity (14);
            if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 60
                && *(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) == 73
                && ( (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) - 23081308872638537L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 5 ) * 2) - 18859188516290639L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 9 ) * 2) - 21955387490631764L)
                   ) == 0
                && s.IsNameEnd(13)
            ) {
                s.Position += 13;
                bool bScanEndTag1;
                o.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.Scan (s, out bScanEndTag1);
                if (bScanEndTag1) {
                    s.EnsureCapacity (15);
                    if (( ((long) (*(uint *) ((( byte * ) s.Buffer) + s.Position * 2)) - 3080252L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 2 ) * 2) - 23081308872638537L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 6 ) * 2) - 18859188516290639L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 10 ) * 2) - 21955387490631764L)
                       ) != 0
                    ) {
                        s.ThrowEndTagMismatch ("INTRODUCTION");
                    }
                    s.Position += 14;
                    if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 62)
                        s.Position ++;
                    else
                        s.SkipToTagClose ();
                }
            }
            s.Depth --;
            
            s.SkipWhitespace ();

            s.Depth ++;
            s.ElementStack[s.Depth] = "ANNOTATIONS";
            // Thirteen characters: longs cover 1 to 8, a uint covers 9 and 10, a ushort covers 11,
            // and IsNameEnd checks 12.
            s.EnsureCapacity (13);
            if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 60
                && *(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) == 65
                && ( (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) - 22236858172702785L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 5 ) * 2) - 20548034081390676L)
                    | (((long) (*(uint *) ((( byte * ) s.Buffer) + ( s.Position + 9 ) * 2))) - 5111887L)
                    | (((long) (*(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 11 ) * 2))) - 83L)
                   ) == 0
                && s.IsNameEnd(12)
            ) {
                s.Position += 12;
                bool bScanEndTag1;
                o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan (s, out bScanEndTag1);
                if (bScanEndTag1) {
                    s.EnsureCapacity (14);
                    if (( ((long) (*(uint *) ((( byte * ) s.Buffer) + s.Position * 2)) - 3080252L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 2 ) * 2) - 22236858172702785L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 6 ) * 2) - 20548034081390676L)
                        | (((long) (*(uint *) ((( byte * ) s.Buffer) + ( s.Position + 10 ) * 2))) - 5111887L)
                        | (((long) (*(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 12 ) * 2))) - 83L)
                       ) != 0
                    ) {
                        s.ThrowEndTagMismatch ("ANNOTATIONS");
                    }
                    s.Position += 13;
                    if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 62)
                        s.Position ++;
                    else
                        s.SkipToTagClose ();
                }
            }
            s.Depth --;
            
            s.SkipWhitespace ();

            s.Depth ++;
            s.ElementStack[s.Depth] = "VARIATION-POINT";
            // Seventeen characters: three longs cover 1 to 12, a uint covers 13 and 14, a ushort
            // covers 15, and IsNameEnd checks 16.
            s.EnsureCapacity (17);
            if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 60
                && *(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) == 86
                && ( (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) - 20548025491456086L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 5 ) * 2) - 22236836698259521L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 9 ) * 2) - 22236866760474702L)
                    | (((long) (*(uint *) ((( byte * ) s.Buffer) + ( s.Position + 13 ) * 2))) - 5111881L)
                    | (((long) (*(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 15 ) * 2))) - 84L)
                   ) == 0
                && s.IsNameEnd(16)
            ) {
                s.Position += 16;
                bool bScanEndTag1;
                o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan (s, out bScanEndTag1);
                if (bScanEndTag1) {
                    s.EnsureCapacity (18);
                    if (( ((long) (*(uint *) ((( byte * ) s.Buffer) + s.Position * 2)) - 3080252L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 2 ) * 2) - 20548025491456086L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 6 ) * 2) - 22236836698259521L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 10 ) * 2) - 22236866760474702L)
                        | (((long) (*(uint *) ((( byte * ) s.Buffer) + ( s.Position + 14 ) * 2))) - 5111881L)
                        | (((long) (*(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 16 ) * 2))) - 84L)
                       ) != 0
                    ) {
                        s.ThrowEndTagMismatch ("VARIATION-POINT");
                    }
                    s.Position += 17;
                    if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 62)
                        s.Position ++;
                    else
                        s.SkipToTagClose ();
                }
            }
            s.Depth --;
            
            s.SkipWhitespace ();

            s.Depth ++;
            s.ElementStack[s.Depth] = "ACCESS-PERMISSION-REF";
            // Twenty-three characters: five longs cover 1 to 20, a ushort covers 21, and IsNameEnd
            // checks 22.
            s.EnsureCapacity (23);
            if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 60
                && *(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) == 65
                && ( (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) - 19422061160235073L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 5 ) * 2) - 22518191415820371L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 9 ) * 2) - 20548004017733701L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 13 ) * 2) - 22236836698194003L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 17 ) * 2) - 19422125583302734L)
                    | (((long) (*(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 21 ) * 2))) - 70L)
                   ) == 0
                && s.IsNameEnd(22)
            ) {
                s.Position += 22;
                bool bScanEndTag1;
                // The reference type declared for this element is used, so the parsed value
                // matches the field type.
                o.m_ACCESS_PERMISSION_REF = ValreRex.ASLL.DIAGNOSTIC_READ_DTC_INFORMATIONACCESS_PERMISSION_REF.Scan (s, out bScanEndTag1);
                if (bScanEndTag1) {
                    s.EnsureCapacity (24);
                    if (( ((long) (*(uint *) ((( byte * ) s.Buffer) + s.Position * 2)) - 3080252L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 2 ) * 2) - 19422061160235073L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 6 ) * 2) - 22518191415820371L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 10 ) * 2) - 20548004017733701L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 14 ) * 2) - 22236836698194003L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 18 ) * 2) - 19422125583302734L)
                        | (((long) (*(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 22 ) * 2))) - 70L)
                       ) != 0
                    ) {
                        s.ThrowEndTagMismatch ("ACCESS-PERMISSION-REF");
                    }
                    s.Position += 23;
                    if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 62)
                        s.Position ++;
                    else
                        s.SkipToTagClose ();
                }
            }
            s.Depth --;
            
            s.SkipWhitespace ();

            s.Depth ++;
            s.ElementStack[s.Depth] = "READ-DTC-INFORMATION-CLASS-REF";
            // Thirty-two characters, the widest test here: seven longs cover 1 to 28, a uint
            // covers 29 and 30, and IsNameEnd checks 31.
            s.EnsureCapacity (32);
            if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 60
                && *(ushort *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) == 82
                && ( (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 1 ) * 2) - 19140577593720914L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 5 ) * 2) - 18859184221323309L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 9 ) * 2) - 19703583381979181L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 13 ) * 2) - 18296204204048463L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 17 ) * 2) - 21955387490631764L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 21 ) * 2) - 18296199908098093L)
                    | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 25 ) * 2) - 23081141369241683L)
                    | (((long) (*(uint *) ((( byte * ) s.Buffer) + ( s.Position + 29 ) * 2))) - 4587589L)
                   ) == 0
                && s.IsNameEnd(31)
            ) {
                s.Position += 31;
                bool bScanEndTag1;
                // This is the last step, so nothing after this child up to the parent's end tag is
                // read by this method.
                o.m_READ_DTC_INFORMATION_CLASS_REF = ValreRex.ASLL.DIAGNOSTIC_READ_DTC_INFORMATIONREAD_DTC_INFORMATION_CLASS_REF.Scan (s, out bScanEndTag1);
                if (bScanEndTag1) {
                    s.EnsureCapacity (33);
                    if (( ((long) (*(uint *) ((( byte * ) s.Buffer) + s.Position * 2)) - 3080252L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 2 ) * 2) - 19140577593720914L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 6 ) * 2) - 18859184221323309L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 10 ) * 2) - 19703583381979181L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 14 ) * 2) - 18296204204048463L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 18 ) * 2) - 21955387490631764L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 22 ) * 2) - 18296199908098093L)
                        | (*(long *) ((( byte * ) s.Buffer) + ( s.Position + 26 ) * 2) - 23081141369241683L)
                        | (((long) (*(uint *) ((( byte * ) s.Buffer) + ( s.Position + 30 ) * 2))) - 4587589L)
                       ) != 0
                    ) {
                        s.ThrowEndTagMismatch ("READ-DTC-INFORMATION-CLASS-REF");
                    }
                    s.Position += 32;
                    if (*(ushort *) ((( byte * ) s.Buffer) + s.Position * 2) == 62)
                        s.Position ++;
                    else
                        s.SkipToTagClose ();
                }
            }
            s.Depth --;
            
            // The end-tag checks in this file compare at Position right after a child's Scan
            // returns, without skipping whitespace, so trailing whitespace is skipped here first.
            s.SkipWhitespace ();

            } else
                s.SkipWhitespace ();

            // The object is returned even when optional children were absent or not read.
            return  o;
        }

        /// <remarks/>
        public  DIAGNOSTIC_READ_DTC_INFORMATION() {
        }
    }
}
#pragma warning restore 1591
