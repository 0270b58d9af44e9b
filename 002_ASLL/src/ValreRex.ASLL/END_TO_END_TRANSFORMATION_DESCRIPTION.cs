/*
 * Holds one END-TO-END-TRANSFORMATION-DESCRIPTION element, meaning 28 child values plus the S and
 * T attribute strings, and converts it to and from XML text. ToXml writes the start tag, an
 * xsi:type attribute when the caller's type name differs, then S and T, then every non-null child
 * in a fixed sequence. FromXml wraps the string in an XmlStreamScanner and hands it to gdl. gdl
 * reads the attributes, then tries each child once, in that same sequence, by comparing raw UTF-16
 * characters at the scanner's cursor with packed constants. A null field means the element is
 * absent on both paths.
 */
using ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_DESCRIPTION;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;
    
    public partial class END_TO_END_TRANSFORMATION_DESCRIPTION : ARObjectBase {
        /// <summary>
        /// Each child value is its own reference field, and null means absent: ToXml skips a null
        /// child, and gdl leaves a field null when its element is not found at its turn. The
        /// property setters and gdl assign these fields.
        /// </summary>
        protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;
        protected CATEGORY_STRING m_CATEGORY;
        protected DOCUMENTATION_BLOCK m_INTRODUCTION;
        protected ADMIN_DATA m_ADMIN_DATA;
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// A BOOLEAN object rather than a bool, so it can be null like every other child and gets
        /// the same null test before it is written.
        /// </summary>
        protected BOOLEAN m_CLEAR_FROM_VALID_TO_INVALID;
        /// <summary>
        /// All POSITIVE_INTEGER fields are filled by the same POSITIVE_INTEGER.odk call in gdl and
        /// written with the type name "POSITIVE-INTEGER". They differ only in the element name used
        /// for reading and writing.
        /// </summary>
        protected POSITIVE_INTEGER m_COUNTER_OFFSET;
        protected POSITIVE_INTEGER m_CRC_OFFSET;
        /// <summary>
        /// gdl fills this through DATA_ID_MODE_ENUM.nxf, and ToXml writes it with the type name
        /// "DATA-ID-MODE-ENUM".
        /// </summary>
        protected DATA_ID_MODE_ENUM m_DATA_ID_MODE;
        protected POSITIVE_INTEGER m_DATA_ID_NIBBLE_OFFSET;
        /// <summary>
        /// The field has its own type,
        /// END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF. gdl reads it
        /// through that type's gdk method, and ToXml writes it with the same identifier spelled
        /// with dashes as the type name.
        /// </summary>
        protected END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF;
        protected POSITIVE_INTEGER m_MAX_DELTA_COUNTER;
        protected POSITIVE_INTEGER m_MAX_ERROR_STATE_INIT;
        protected POSITIVE_INTEGER m_MAX_ERROR_STATE_INVALID;
        protected POSITIVE_INTEGER m_MAX_ERROR_STATE_VALID;
        protected POSITIVE_INTEGER m_MAX_NO_NEW_OR_REPEATED_DATA;
        protected POSITIVE_INTEGER m_MIN_OK_STATE_INIT;
        protected POSITIVE_INTEGER m_MIN_OK_STATE_INVALID;
        protected POSITIVE_INTEGER m_MIN_OK_STATE_VALID;
        protected POSITIVE_INTEGER m_OFFSET;
        /// <summary>
        /// gdl fills this through END_TO_END_PROFILE_BEHAVIOR_ENUM.nzt, and ToXml writes it with
        /// the type name "END-TO-END-PROFILE-BEHAVIOR-ENUM".
        /// </summary>
        protected END_TO_END_PROFILE_BEHAVIOR_ENUM m_PROFILE_BEHAVIOR;
        /// <summary>
        /// gdl fills this through NMTOKEN_STRING.afg, and ToXml writes it with the type name
        /// "NMTOKEN-STRING".
        /// </summary>
        protected NMTOKEN_STRING m_PROFILE_NAME;
        protected POSITIVE_INTEGER m_SYNC_COUNTER_INIT;
        protected POSITIVE_INTEGER m_UPPER_HEADER_BITS_TO_SHIFT;
        /// <summary>
        /// The four window fields are read in the order WINDOW-SIZE, WINDOW-SIZE-INIT,
        /// WINDOW-SIZE-INVALID, WINDOW-SIZE-VALID, which is also the order ToXml writes them.
        /// </summary>
        protected POSITIVE_INTEGER m_WINDOW_SIZE;
        protected POSITIVE_INTEGER m_WINDOW_SIZE_INIT;
        protected POSITIVE_INTEGER m_WINDOW_SIZE_INVALID;
        protected POSITIVE_INTEGER m_WINDOW_SIZE_VALID;
        
        #region Properties
        /// <summary>
        /// Plain pass-through accessors with no validation. The setter stores the reference it is
        /// given, so the object set here is the one whose ToXml is later called. Every property
        /// below has the same shape.
        /// </summary>
        public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC {
            get {
                return m_DESC;
            }
            set {
                m_DESC = value;
            }
        }
        /// <summary>
        /// Assigning null drops the CATEGORY element from the next ToXml output. The getter returns
        /// null after gdl if no CATEGORY start tag sat at the cursor when its turn came.
        /// </summary>
        public CATEGORY_STRING CATEGORY {
            get {
                return m_CATEGORY;
            }
            set {
                m_CATEGORY = value;
            }
        }
        /// <summary>
        /// Holds a DOCUMENTATION_BLOCK, read in gdl through DOCUMENTATION_BLOCK.afx and written
        /// under the element name "INTRODUCTION".
        /// </summary>
        public DOCUMENTATION_BLOCK INTRODUCTION {
            get {
                return m_INTRODUCTION;
            }
            set {
                m_INTRODUCTION = value;
            }
        }
        /// <summary>
        /// gdl fills the backing field through ValreRex.ASLL.ADMIN_DATA.agd. ToXml uses
        /// "ADMIN-DATA" both as the element name and as the type name.
        /// </summary>
        public ADMIN_DATA ADMIN_DATA {
            get {
                return m_ADMIN_DATA;
            }
            set {
                m_ADMIN_DATA = value;
            }
        }
        /// <summary>
        /// gdl fills the backing field through ValreRex.ASLL.VARIATION_POINT.afy. ToXml passes
        /// "VARIATION-POINT" both as the element name and as the type name.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT {
            get {
                return m_VARIATION_POINT;
            }
            set {
                m_VARIATION_POINT = value;
            }
        }
        /// <summary>
        /// Read through BOOLEAN.nvw under the 27-character element name
        /// "CLEAR-FROM-VALID-TO-INVALID", the longest name after the compatibility-props reference.
        /// </summary>
        public BOOLEAN CLEAR_FROM_VALID_TO_INVALID {
            get {
                return m_CLEAR_FROM_VALID_TO_INVALID;
            }
            set {
                m_CLEAR_FROM_VALID_TO_INVALID = value;
            }
        }
        public POSITIVE_INTEGER COUNTER_OFFSET {
            get {
                return m_COUNTER_OFFSET;
            }
            set {
                m_COUNTER_OFFSET = value;
            }
        }
        public POSITIVE_INTEGER CRC_OFFSET {
            get {
                return m_CRC_OFFSET;
            }
            set {
                m_CRC_OFFSET = value;
            }
        }
        public DATA_ID_MODE_ENUM DATA_ID_MODE {
            get {
                return m_DATA_ID_MODE;
            }
            set {
                m_DATA_ID_MODE = value;
            }
        }
        public POSITIVE_INTEGER DATA_ID_NIBBLE_OFFSET {
            get {
                return m_DATA_ID_NIBBLE_OFFSET;
            }
            set {
                m_DATA_ID_NIBBLE_OFFSET = value;
            }
        }
        /// <summary>
        /// The element name "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF" has 37 characters, which gives
        /// the largest character counts in gdl: 38 for the start test and 39 for the closing test.
        /// </summary>
        public END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF E_2_E_PROFILE_COMPATIBILITY_PROPS_REF {
            get {
                return m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF;
            }
            set {
                m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF = value;
            }
        }
        public POSITIVE_INTEGER MAX_DELTA_COUNTER {
            get {
                return m_MAX_DELTA_COUNTER;
            }
            set {
                m_MAX_DELTA_COUNTER = value;
            }
        }
        public POSITIVE_INTEGER MAX_ERROR_STATE_INIT {
            get {
                return m_MAX_ERROR_STATE_INIT;
            }
            set {
                m_MAX_ERROR_STATE_INIT = value;
            }
        }
        public POSITIVE_INTEGER MAX_ERROR_STATE_INVALID {
            get {
                return m_MAX_ERROR_STATE_INVALID;
            }
            set {
                m_MAX_ERROR_STATE_INVALID = value;
            }
        }
        public POSITIVE_INTEGER MAX_ERROR_STATE_VALID {
            get {
                return m_MAX_ERROR_STATE_VALID;
            }
            set {
                m_MAX_ERROR_STATE_VALID = value;
            }
        }
        public POSITIVE_INTEGER MAX_NO_NEW_OR_REPEATED_DATA {
            get {
                return m_MAX_NO_NEW_OR_REPEATED_DATA;
            }
            set {
                m_MAX_NO_NEW_OR_REPEATED_DATA = value;
            }
        }
        public POSITIVE_INTEGER MIN_OK_STATE_INIT {
            get {
                return m_MIN_OK_STATE_INIT;
            }
            set {
                m_MIN_OK_STATE_INIT = value;
            }
        }
        public POSITIVE_INTEGER MIN_OK_STATE_INVALID {
            get {
                return m_MIN_OK_STATE_INVALID;
            }
            set {
                m_MIN_OK_STATE_INVALID = value;
            }
        }
        public POSITIVE_INTEGER MIN_OK_STATE_VALID {
            get {
                return m_MIN_OK_STATE_VALID;
            }
            set {
                m_MIN_OK_STATE_VALID = value;
            }
        }
        public POSITIVE_INTEGER OFFSET {
            get {
                return m_OFFSET;
            }
            set {
                m_OFFSET = value;
            }
        }
        /// <summary>
        /// Assigning null omits PROFILE-BEHAVIOR from output. gdl tries this element just before
        /// PROFILE-NAME, whose test shares its first two packed constants.
        /// </summary>
        public END_TO_END_PROFILE_BEHAVIOR_ENUM PROFILE_BEHAVIOR {
            get {
                return m_PROFILE_BEHAVIOR;
            }
            set {
                m_PROFILE_BEHAVIOR = value;
            }
        }
        /// <summary>
        /// gdl tries PROFILE-NAME right after PROFILE-BEHAVIOR, so when both are present they must
        /// appear in that order to both be read.
        /// </summary>
        public NMTOKEN_STRING PROFILE_NAME {
            get {
                return m_PROFILE_NAME;
            }
            set {
                m_PROFILE_NAME = value;
            }
        }
        public POSITIVE_INTEGER SYNC_COUNTER_INIT {
            get {
                return m_SYNC_COUNTER_INIT;
            }
            set {
                m_SYNC_COUNTER_INIT = value;
            }
        }
        public POSITIVE_INTEGER UPPER_HEADER_BITS_TO_SHIFT {
            get {
                return m_UPPER_HEADER_BITS_TO_SHIFT;
            }
            set {
                m_UPPER_HEADER_BITS_TO_SHIFT = value;
            }
        }
        public POSITIVE_INTEGER WINDOW_SIZE {
            get {
                return m_WINDOW_SIZE;
            }
            set {
                m_WINDOW_SIZE = value;
            }
        }
        public POSITIVE_INTEGER WINDOW_SIZE_INIT {
            get {
                return m_WINDOW_SIZE_INIT;
            }
            set {
                m_WINDOW_SIZE_INIT = value;
            }
        }
        public POSITIVE_INTEGER WINDOW_SIZE_INVALID {
            get {
                return m_WINDOW_SIZE_INVALID;
            }
            set {
                m_WINDOW_SIZE_INVALID = value;
            }
        }
        public POSITIVE_INTEGER WINDOW_SIZE_VALID {
            get {
                return m_WINDOW_SIZE_VALID;
            }
            set {
                m_WINDOW_SIZE_VALID = value;
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Public override of the base ToXml. The element itself comes from
        /// __n2db1beb22c24b1d2b270bcc3 with the same three arguments, and only this wrapper adds
        /// the final carriage return and line feed, so the internal method's output ends right
        /// after its closing step.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n' );
        }

        /// <summary>
        /// Writes the element in a fixed order: '&lt;' and tag, optional xsi:type, S, T, a line
        /// break, each non-null child, then the closing step with sTag. The child sequence must
        /// stay the same as gdl's, because gdl tries each child only once at its turn and would not
        /// read one written out of sequence.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // Start with a length estimate.
            int iEstimatedLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + (37+12);
            // The estimate is 5 + tag length + 5 + 8 per character of S + 5 + 8 per character of T
            // + 49. The 49 equals the length of the xsi:type text written below: a space,
            // "xsi:type=", two quotes and the 37-character type name. For a 37-character sTag, S
            // "ab" and no T: 5+37+5+16+5+0+49 = 117. Children are not counted, and the 49 is
            // included even when xsi:type is skipped.
            sbXml.__n25847212264bcb4a2fbc2383( (uint) iEstimatedLength );
            // The tag is written as given. A null sTag has already thrown a NullReferenceException
            // at the estimate, before anything was written.
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        
              // Ordinal string comparison. Passing exactly "END-TO-END-TRANSFORMATION-DESCRIPTION"
              // leaves the attribute out, while any other sType, null included, adds it.
              if (sType != "END-TO-END-TRANSFORMATION-DESCRIPTION") 
                { 
                    sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"END-TO-END-TRANSFORMATION-DESCRIPTION\"");
                }
        
              // S is written only when it is non-null. The literal " S=\"" and the closing quote
              // go through __n34ba19e9bfdbd1b774bd8080, while the value itself goes through a
              // different method, __n3a49d911419a67196df561c9.
              if (m_S != null) 
                { 
                    sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                    sbXml.__n3a49d911419a67196df561c9(m_S);
                    sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                }
        
              // T follows S, so the output attribute order is always S then T, whatever order they
              // had when read.
              if (m_T != null) 
                { 
                    sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                    sbXml.__n3a49d911419a67196df561c9(m_T);
                    sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                }
        
            // The start tag is always closed with '>' and a line break, never with "/>". An
            // instance whose 28 child fields are all null is therefore written as a start tag, a
            // line break and the closing step.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
              // Each child is written only when non-null, by calling its own ToXml with the
              // element name and the type name. These element-name strings are the same ones gdl
              // records and tests for.
              if (m_DESC != null) 
                { 
                    m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                }
              if (m_CATEGORY != null) 
                { 
                    m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
                }
              if (m_INTRODUCTION != null) 
                { 
                    m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                }
              if (m_ADMIN_DATA != null) 
                { 
                    m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
                }
              if (m_VARIATION_POINT != null) 
                { 
                    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                }
              // BOOLEAN is written with the type name "BOOLEAN". From here to WINDOW-SIZE-VALID
              // the element names match gdl's slots one for one, in the same order.
              if (m_CLEAR_FROM_VALID_TO_INVALID != null) 
                { 
                    m_CLEAR_FROM_VALID_TO_INVALID.ToXml(sbXml, "CLEAR-FROM-VALID-TO-INVALID", "BOOLEAN");
                }
              if (m_COUNTER_OFFSET != null) 
                { 
                    m_COUNTER_OFFSET.ToXml(sbXml, "COUNTER-OFFSET", "POSITIVE-INTEGER");
                }
              if (m_CRC_OFFSET != null) 
                { 
                    m_CRC_OFFSET.ToXml(sbXml, "CRC-OFFSET", "POSITIVE-INTEGER");
                }
              if (m_DATA_ID_MODE != null) 
                { 
                    m_DATA_ID_MODE.ToXml(sbXml, "DATA-ID-MODE", "DATA-ID-MODE-ENUM");
                }
              if (m_DATA_ID_NIBBLE_OFFSET != null) 
                { 
                    m_DATA_ID_NIBBLE_OFFSET.ToXml(sbXml, "DATA-ID-NIBBLE-OFFSET", "POSITIVE-INTEGER");
                }
              // The only child whose type name differs from its element name by more than the
              // usual pattern: the element is "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF", and the
              // type name is the class name with dashes.
              if (m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF != null) 
                { 
                    m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF.ToXml(sbXml, "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF", "END-TO-END-TRANSFORMATION-DESCRIPTIONE-2-E-PROFILE-COMPATIBILITY-PROPS-REF");
                }
              // From MAX-DELTA-COUNTER on, most children are POSITIVE_INTEGER values, all written
              // with "POSITIVE-INTEGER". Only the element name tells them apart in the output.
              if (m_MAX_DELTA_COUNTER != null) 
                { 
                    m_MAX_DELTA_COUNTER.ToXml(sbXml, "MAX-DELTA-COUNTER", "POSITIVE-INTEGER");
                }
              if (m_MAX_ERROR_STATE_INIT != null) 
                { 
                    m_MAX_ERROR_STATE_INIT.ToXml(sbXml, "MAX-ERROR-STATE-INIT", "POSITIVE-INTEGER");
                }
              if (m_MAX_ERROR_STATE_INVALID != null) 
                { 
                    m_MAX_ERROR_STATE_INVALID.ToXml(sbXml, "MAX-ERROR-STATE-INVALID", "POSITIVE-INTEGER");
                }
              if (m_MAX_ERROR_STATE_VALID != null) 
                { 
                    m_MAX_ERROR_STATE_VALID.ToXml(sbXml, "MAX-ERROR-STATE-VALID", "POSITIVE-INTEGER");
                }
              if (m_MAX_NO_NEW_OR_REPEATED_DATA != null) 
                { 
                    m_MAX_NO_NEW_OR_REPEATED_DATA.ToXml(sbXml, "MAX-NO-NEW-OR-REPEATED-DATA", "POSITIVE-INTEGER");
                }
              if (m_MIN_OK_STATE_INIT != null) 
                { 
                    m_MIN_OK_STATE_INIT.ToXml(sbXml, "MIN-OK-STATE-INIT", "POSITIVE-INTEGER");
                }
              if (m_MIN_OK_STATE_INVALID != null) 
                { 
                    m_MIN_OK_STATE_INVALID.ToXml(sbXml, "MIN-OK-STATE-INVALID", "POSITIVE-INTEGER");
                }
              if (m_MIN_OK_STATE_VALID != null) 
                { 
                    m_MIN_OK_STATE_VALID.ToXml(sbXml, "MIN-OK-STATE-VALID", "POSITIVE-INTEGER");
                }
              if (m_OFFSET != null) 
                { 
                    m_OFFSET.ToXml(sbXml, "OFFSET", "POSITIVE-INTEGER");
                }
              if (m_PROFILE_BEHAVIOR != null) 
                { 
                    m_PROFILE_BEHAVIOR.ToXml(sbXml, "PROFILE-BEHAVIOR", "END-TO-END-PROFILE-BEHAVIOR-ENUM");
                }
              if (m_PROFILE_NAME != null) 
                { 
                    m_PROFILE_NAME.ToXml(sbXml, "PROFILE-NAME", "NMTOKEN-STRING");
                }
              if (m_SYNC_COUNTER_INIT != null) 
                { 
                    m_SYNC_COUNTER_INIT.ToXml(sbXml, "SYNC-COUNTER-INIT", "POSITIVE-INTEGER");
                }
              if (m_UPPER_HEADER_BITS_TO_SHIFT != null) 
                { 
                    m_UPPER_HEADER_BITS_TO_SHIFT.ToXml(sbXml, "UPPER-HEADER-BITS-TO-SHIFT", "POSITIVE-INTEGER");
                }
              if (m_WINDOW_SIZE != null) 
                { 
                    m_WINDOW_SIZE.ToXml(sbXml, "WINDOW-SIZE", "POSITIVE-INTEGER");
                }
              if (m_WINDOW_SIZE_INIT != null) 
                { 
                    m_WINDOW_SIZE_INIT.ToXml(sbXml, "WINDOW-SIZE-INIT", "POSITIVE-INTEGER");
                }
              if (m_WINDOW_SIZE_INVALID != null) 
                { 
                    m_WINDOW_SIZE_INVALID.ToXml(sbXml, "WINDOW-SIZE-INVALID", "POSITIVE-INTEGER");
                }
              if (m_WINDOW_SIZE_VALID != null) 
                { 
                    m_WINDOW_SIZE_VALID.ToXml(sbXml, "WINDOW-SIZE-VALID", "POSITIVE-INTEGER");
                }
            // The closing step receives the same sTag the start tag used. No line break is written
            // after it here; ToXml adds one.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a whole XML string. The scanner is built over sXml with the element name and
        /// false, and gdl does all the reading. The using block disposes the scanner whether gdl
        /// returns or throws.
        /// </summary>
        public static END_TO_END_TRANSFORMATION_DESCRIPTION FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using ( var rd = new global::Native.XmlStreamScanner(sXml, "END-TO-END-TRANSFORMATION-DESCRIPTION", false) )
                { 
                    bool bScanEndTag;
                    // bScanEndTag exists only because gdl requires it, and its value is discarded,
                    // so no closing tag of the outer element is matched on this path.
                    return gdl(rd, out bScanEndTag);
                }
        }

        /// <summary>
        /// Reads one element from scanner s. s.__nfbf985a0b409cfd823ca7453 acts as a character
        /// index into the buffer at s.__nc02178d24f5ed778c06f45b1: every test reads at byte offset
        /// index*2, as a ushort for one character, a uint for two or a long for four. The element's
        /// own closing tag is not consumed here. That is left to the caller, the same way gdl
        /// checks each child's closing tag after the child's parser returns.
        /// </summary>
        internal static unsafe END_TO_END_TRANSFORMATION_DESCRIPTION gdl(global::Native.XmlStreamScanner s, out bool bScanEndTag)
            { 
            // A fresh object with every child field null. Only children whose start tag is matched
            // at their turn get a value.
            var obj = new END_TO_END_TRANSFORMATION_DESCRIPTION();
            // These flags record whether S or T has been read already, so a second occurrence can
            // be rejected.
            bool __m_S = false;
            bool __m_T = false;
            // The loop ends only at '>' or "/>". Each pass calls __n5e747b5623309ecb8547ce49, asks
            // __n25847212264bcb4a2fbc2383 for 2 characters (the width of the widest test in the
            // pass), and tries S, then T, then the end of the start tag. Any other text goes to
            // __n81a45d805e05f83160c284ff, and the loop runs again.
            for ( ; ; ) 
                { 
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383( 2 );
                    // s.__n24ab43d3dfc57203cd8291af holds the name of the attribute currently
                    // tested. It is switched to "T" before the second test and cleared after the
                    // loop.
                    s.__n24ab43d3dfc57203cd8291af = "S";
                // Both characters are compared in one 32-bit read. The match relies on the first
                // character landing in the low 16 bits, as on little-endian hardware.
                if ( *(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 0x003D0053u /*"S="*/) 
                    { 
                        // The cursor moves past the two matched characters, so the value read
                        // below starts right after them.
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        // A repeated S throws XmlScanException with Error.DuplicateAttribute
                        // before its value is read, so gdl returns no object for such input.
                        if ( __m_S ) throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909 );
                        // The value from __n895a7a184db74916e849a5ff is stored as is; its content
                        // is not checked here.
                        obj.m_S = s.__n895a7a184db74916e849a5ff();
                        __m_S = true;
                    } 
                    else 
                    { 
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        // Tested only when the S test failed, so in one pass at most one of the
                        // two attributes is consumed.
                        if ( *(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 0x003D0054u /*"T="*/) 
                        { 
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            // A repeated T throws XmlScanException with Error.DuplicateAttribute,
                            // the same as for S.
                            if ( __m_T ) throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909 );
                            obj.m_T = s.__n895a7a184db74916e849a5ff();
                            __m_T = true;
                        }
                        else 
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ || 
                            *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 47u /*'/'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] == 62u /*'>'*/) 
                        { 
                            // On '>' or "/>" the loop stops without moving the cursor. The test
                            // right after the loop decides which of the two ended the tag.
                            break;
                        } 
                        else 
                        { 
                            // Attributes other than S and T are handed off here and never stored
                            // in obj.
                            s.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            // The attribute name is cleared once the attribute loop is over.
            s.__n24ab43d3dfc57203cd8291af = null;
            // Defaults to true and stays true when the start tag closes with '>'. For "/>" it is
            // replaced by the result of __nfe493f531edc16447b242354.
            bScanEndTag = true;
            // Consuming '>' here puts the cursor on the content, where the first child test looks.
            // In the "/>" case the cursor is not moved here.
            if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1;
            else bScanEndTag = s.__nfe493f531edc16447b242354( );
            // Children are read only when bScanEndTag is true. Otherwise the else branch calls
            // only __n5e747b5623309ecb8547ce49, and obj comes back with attributes alone.
            if ( bScanEndTag ) { 
                // Every one of the 28 child slots has the same steps: __n5e747b5623309ecb8547ce49,
                // counter up and element name recorded, a character request, the start-tag test,
                // and the counter back down.
                s.__n5e747b5623309ecb8547ce49();
                    // The counter s.__n422bc3492ff34cb974613531 is raised before the slot and
                    // lowered after it, whether or not the child matched, so each slot leaves it
                    // where it found it.
                    s.__n422bc3492ff34cb974613531++; 
                    // The element name is stored at the counter's new index in
                    // s.__n47583fe7b7ca5a7c666238e6, so the slot's name is on record while its
                    // start tag is tested and its child parser runs.
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                // Requests 6 characters, one more than the 5 the DESC start test reads: '<' plus
                // the four-letter name at positions 0 to 4.
                s.__n25847212264bcb4a2fbc2383( 6 );
                // '<' at position 0 and the third name character at position 3 are tested first,
                // and && stops at the first failure, so a different tag usually costs one or two
                // 16-bit reads. The long at position 1 then covers positions 1 to 4, and
                // __nc8d19c0233e2ff22d8e08c18 must return true for the 5 characters.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 83u /*'S'*/ && *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 18859179926421572L == 0 && s.__nc8d19c0233e2ff22d8e08c18( 5u /*skip 5 characters*/ ) ) 
                { 
                    // The cursor moves past '<' and the name (1 + 4 = 5), so the child parser
                    // starts right after the name.
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    bool __b_ini_DESC;
                    // The child parser gets the same scanner and reports through its out flag
                    // whether a closing tag follows. m_DESC takes whatever it returns.
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa (s, out __b_ini_DESC );
                    // A closing tag is tested only when the flag is true, the same rule gdl
                    // applies to its own bScanEndTag.
                    if ( __b_ini_DESC ) 
                    { 
                        // Requests 7 characters, one more than the 6 that "</" plus the
                        // four-letter name take.
                        s.__n25847212264bcb4a2fbc2383( 7 );
                          // Subtract-and-OR: each difference is zero only on an exact match, so
                          // the OR of all of them is zero only when every part matches. The long
                          // at position 2 uses the start test's constant, shifted by one because
                          // "</" is two characters where '<' was one. On a mismatch, "DESC" is
                          // passed to __ne0e72642323c3b9944a1ee93.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 18859179926421572L) != 0 ) s.__ne0e72642323c3b9944a1ee93( "DESC");
                        // Skips "</" and the name, 2 + 4 = 6 characters.
                        s.__nfbf985a0b409cfd823ca7453 += 6u;
                        // A '>' right after the closing name is consumed. Any other character
                        // there goes to __nf4a8642634f5dd9ed1159f35.
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                // Lowering the counter ends the DESC slot whether DESC was found or not.
                s.__n422bc3492ff34cb974613531--; 
                // Each new slot starts with __n5e747b5623309ecb8547ce49 again, so after the DESC
                // slot the cursor goes through that call before CATEGORY is tested.
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                // CATEGORY has 8 characters, so the start test reads 9 (positions 0 to 8) and 10
                // are requested.
                s.__n25847212264bcb4a2fbc2383( 10 );
                // After '<' and 'T' at position 3, longs at positions 1 and 5 cover positions 1 to
                // 8. Their two differences are ORed so a single comparison with zero checks both.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 84u /*'T'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 19422134174548035L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 25051625119744071L) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 9u /*skip 9 characters*/ ) ) 
                { 
                    // 9 = 1 + 8: '<' plus the name.
                    s.__nfbf985a0b409cfd823ca7453 += 9u;
                    bool ___b_ini_CATEGORY;
                    // CATEGORY_STRING.afb parses the content and sets the out flag the closing
                    // test depends on.
                    obj.m_CATEGORY = CATEGORY_STRING.afb (s, out ___b_ini_CATEGORY );
                    if ( ___b_ini_CATEGORY ) 
                    { 
                        // Requests 11 for a closing test that reads 10: "</" plus 8.
                        s.__n25847212264bcb4a2fbc2383( 11 );
                          // "</" as one uint, then longs at positions 2 and 6, covering positions
                          // 2 to 9 with the same two constants the start test used at 1 and 5.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 19422134174548035L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 25051625119744071L) != 0 ) s.__ne0e72642323c3b9944a1ee93( "CATEGORY");
                        // 10 = 2 + 8, leaving the cursor where '>' should be.
                        s.__nfbf985a0b409cfd823ca7453 += 10u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                // Counter back down, balancing the increment made for CATEGORY.
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                // INTRODUCTION has 12 characters: the start test reads 13 and 14 are requested.
                s.__n25847212264bcb4a2fbc2383( 14 );
                // Three longs at positions 1, 5 and 9 cover positions 1 to 12 exactly, so no uint
                // or ushort tail is needed.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 84u /*'T'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 23081308872638537L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 18859188516290639L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 21955387490631764L) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 13u /*skip 13 characters*/ ) ) 
                { 
                    // 13 = 1 + 12.
                    s.__nfbf985a0b409cfd823ca7453 += 13u;
                    bool ___b_ini_INTRODUCTION;
                    // DOCUMENTATION_BLOCK.afx parses the content.
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx (s, out ___b_ini_INTRODUCTION );
                    if ( ___b_ini_INTRODUCTION ) 
                    { 
                        // Requests 15 for a closing test over 14 characters: "</" plus 12.
                        s.__n25847212264bcb4a2fbc2383( 15 );
                          // The longs at positions 2, 6 and 10 reuse the start constants, each
                          // shifted one position to the right.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 23081308872638537L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 18859188516290639L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 21955387490631764L) != 0 ) s.__ne0e72642323c3b9944a1ee93( "INTRODUCTION");
                        // 14 = 2 + 12.
                        s.__nfbf985a0b409cfd823ca7453 += 14u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                // ADMIN-DATA has 10 characters: the start test reads 11 and 12 are requested.
                s.__n25847212264bcb4a2fbc2383( 12 );
                // Longs at positions 1 and 5 cover positions 1 to 8, and the uint at 9 covers 9
                // and 10. The uint difference is parenthesized so it joins the long differences in
                // one OR.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 77u /*'M'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 20548004016816193L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 18296165546917966L | (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 4259924u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 11u /*skip 11 characters*/ ) ) 
                { 
                    // 11 = 1 + 10.
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool ___b_ini_ADMIN_DATA;
                    // ValreRex.ASLL.ADMIN_DATA.agd parses the content.
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd (s, out ___b_ini_ADMIN_DATA );
                    if ( ___b_ini_ADMIN_DATA ) 
                    { 
                        // Requests 13 for a closing test of 12: "</" plus 10.
                        s.__n25847212264bcb4a2fbc2383( 13 );
                          // Same pieces as the start test, moved one position right: longs at 2
                          // and 6, and the uint at 10 covering positions 10 and 11.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 20548004016816193L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 18296165546917966L | 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 4259924u)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "ADMIN-DATA");
                        // 12 = 2 + 10.
                        s.__nfbf985a0b409cfd823ca7453 += 12u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                // VARIATION-POINT has 15 characters: the start test reads 16 and 17 are requested.
                s.__n25847212264bcb4a2fbc2383( 17 );
                // Three longs cover positions 1 to 12, a uint covers 13 and 14, and a single
                // ushort at 15 finishes the name, so every character from 0 to 15 is compared
                // exactly once besides the early check at 3.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 82u /*'R'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 20548025491456086L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 22236836698259521L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 22236866760474702L | (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 5111881u) | (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 15u) * 2) ] - 84u/*'T'*/)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 16u /*skip 16 characters*/ ) ) 
                { 
                    // 16 = 1 + 15.
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    bool ___b_ini_VARIATION_POINT;
                    // ValreRex.ASLL.VARIATION_POINT.afy parses the content.
                    obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy (s, out ___b_ini_VARIATION_POINT );
                    if ( ___b_ini_VARIATION_POINT ) 
                    { 
                        // Requests 18 for a closing test of 17: "</" plus 15.
                        s.__n25847212264bcb4a2fbc2383( 18 );
                          // Longs at 2, 6 and 10, a uint at 14 and the final character at 16 cover
                          // positions 2 to 16.
                          if ( 
                              (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 20548025491456086L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 22236836698259521L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 22236866760474702L | 
                              (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 5111881u) | 
                              (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 16u) * 2) ] - 84u/*'T'*/)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "VARIATION-POINT");
                        // 17 = 2 + 15.
                        s.__nfbf985a0b409cfd823ca7453 += 17u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CLEAR-FROM-VALID-TO-INVALID";
                // CLEAR-FROM-VALID-TO-INVALID has 27 characters: the start test reads 28 and 29
                // are requested.
                s.__n25847212264bcb4a2fbc2383( 29 );
                // Six longs cover positions 1 to 24, a uint covers 25 and 26, and a ushort checks
                // 27. The last long, the uint and the final 'D' use the same constants as the
                // ending of the MAX-ERROR-STATE-INVALID and WINDOW-SIZE-INVALID tests.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 69u /*'E'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 18296169843916867L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 23081248740933714L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 24207041275691087L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 19140611953918017L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 12666713259900973L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2) ] - 18296242858491977L | (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2) ] - 4784204u) | (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 27u) * 2) ] - 68u/*'D'*/)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 28u /*skip 28 characters*/ ) ) 
                { 
                    // 28 = 1 + 27.
                    s.__nfbf985a0b409cfd823ca7453 += 28u;
                    bool ___b_ini_CLEAR_FROM_VALID_TO_INVALID;
                    // ValreRex.ASLL.BOOLEAN.nvw parses the content.
                    obj.m_CLEAR_FROM_VALID_TO_INVALID = ValreRex.ASLL.BOOLEAN.nvw (s, out ___b_ini_CLEAR_FROM_VALID_TO_INVALID );
                    if ( ___b_ini_CLEAR_FROM_VALID_TO_INVALID ) 
                    { 
                        // Requests 30 for a closing test of 29: "</" plus 27.
                        s.__n25847212264bcb4a2fbc2383( 30 );
                          // Nine ORed differences: "</", six longs from position 2, a uint at 26
                          // and the character at 28.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 18296169843916867L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 23081248740933714L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 24207041275691087L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 19140611953918017L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 12666713259900973L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2) ] - 18296242858491977L | 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2) ] - 4784204u) | 
                            (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 28u) * 2) ] - 68u/*'D'*/)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "CLEAR-FROM-VALID-TO-INVALID");
                        // 29 = 2 + 27.
                        s.__nfbf985a0b409cfd823ca7453 += 29u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "COUNTER-OFFSET";
                // COUNTER-OFFSET has 14 characters: the start test reads 15 and 16 are requested.
                s.__n25847212264bcb4a2fbc2383( 16 );
                // Longs at 1, 5 and 9 and a uint at 13 cover positions 1 to 14. The long at 9 and
                // the uint use the same constants as the CRC-OFFSET test at 5 and 9 and the OFFSET
                // test at 1 and 5.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 85u /*'U'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 21955413260828739L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 12666726143819860L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 23362723719282767L | (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 5505093u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 15u /*skip 15 characters*/ ) ) 
                { 
                    // 15 = 1 + 14.
                    s.__nfbf985a0b409cfd823ca7453 += 15u;
                    bool ___b_ini_COUNTER_OFFSET;
                    // The first of the POSITIVE_INTEGER.odk slots. Every later POSITIVE_INTEGER
                    // slot calls the same method.
                    obj.m_COUNTER_OFFSET = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_COUNTER_OFFSET );
                    if ( ___b_ini_COUNTER_OFFSET ) 
                    { 
                        // Requests 17 for a closing test of 16: "</" plus 14.
                        s.__n25847212264bcb4a2fbc2383( 17 );
                          // Longs at 2, 6 and 10 and a uint at 14 cover positions 2 to 15.
                          if ( 
                              (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 21955413260828739L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 12666726143819860L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 23362723719282767L | 
                              (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 5505093u)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "COUNTER-OFFSET");
                        // 16 = 2 + 14.
                        s.__nfbf985a0b409cfd823ca7453 += 16u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CRC-OFFSET";
                // CRC-OFFSET has 10 characters: the start test reads 11 and 12 are requested.
                s.__n25847212264bcb4a2fbc2383( 12 );
                // 'C' at position 3 is checked first. Longs at 1 and 5 cover 1 to 8, and the uint
                // at 9 covers 9 and 10.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 67u /*'C'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 12666661720162371L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 23362723719282767L | (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 5505093u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 11u /*skip 11 characters*/ ) ) 
                { 
                    // 11 = 1 + 10.
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool ___b_ini_CRC_OFFSET;
                    obj.m_CRC_OFFSET = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_CRC_OFFSET );
                    if ( ___b_ini_CRC_OFFSET ) 
                    { 
                        // Requests 13 for a closing test of 12: "</" plus 10.
                        s.__n25847212264bcb4a2fbc2383( 13 );
                          // Longs at 2 and 6 and the uint at 10 cover positions 2 to 11.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 12666661720162371L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 23362723719282767L | 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 5505093u)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "CRC-OFFSET");
                        // 12 = 2 + 10.
                        s.__nfbf985a0b409cfd823ca7453 += 12u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DATA-ID-MODE";
                // DATA-ID-MODE has 12 characters: the start test reads 13 and 14 are requested.
                s.__n25847212264bcb4a2fbc2383( 14 );
                // Three longs cover positions 1 to 12. The first two constants also open the
                // DATA-ID-NIBBLE-OFFSET test, so the two tests differ only from the third long on.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 84u /*'T'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 18296234267705412L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 12666666014539821L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 19422065455988813L) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 13u /*skip 13 characters*/ ) ) 
                { 
                    // 13 = 1 + 12.
                    s.__nfbf985a0b409cfd823ca7453 += 13u;
                    bool ___b_ini_DATA_ID_MODE;
                    // ValreRex.ASLL.DATA_ID_MODE_ENUM.nxf parses the content.
                    obj.m_DATA_ID_MODE = ValreRex.ASLL.DATA_ID_MODE_ENUM.nxf (s, out ___b_ini_DATA_ID_MODE );
                    if ( ___b_ini_DATA_ID_MODE ) 
                    { 
                        // Requests 15 for a closing test of 14: "</" plus 12.
                        s.__n25847212264bcb4a2fbc2383( 15 );
                          // Longs at 2, 6 and 10 cover positions 2 to 13.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 18296234267705412L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 12666666014539821L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 19422065455988813L) != 0 ) s.__ne0e72642323c3b9944a1ee93( "DATA-ID-MODE");
                        // 14 = 2 + 12.
                        s.__nfbf985a0b409cfd823ca7453 += 14u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DATA-ID-NIBBLE-OFFSET";
                // DATA-ID-NIBBLE-OFFSET has 21 characters: the start test reads 22 and 23 are
                // requested.
                s.__n25847212264bcb4a2fbc2383( 23 );
                // Five longs cover positions 1 to 20 and a ushort checks 21. Because DATA-ID-MODE
                // is tried first and its third constant differs, this element is not taken by the
                // earlier slot.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 84u /*'T'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 18296234267705412L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 12666666014539821L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 18577631935529038L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 22236716438192204L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 19422129879908422L | (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2) ] - 84u/*'T'*/)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 22u /*skip 22 characters*/ ) ) 
                { 
                    // 22 = 1 + 21.
                    s.__nfbf985a0b409cfd823ca7453 += 22u;
                    bool ___b_ini_DATA_ID_NIBBLE_OFFSET;
                    obj.m_DATA_ID_NIBBLE_OFFSET = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_DATA_ID_NIBBLE_OFFSET );
                    if ( ___b_ini_DATA_ID_NIBBLE_OFFSET ) 
                    { 
                        // Requests 24 for a closing test of 23: "</" plus 21.
                        s.__n25847212264bcb4a2fbc2383( 24 );
                          // Five longs from position 2 and the character at 22 cover positions 2
                          // to 22.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 18296234267705412L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 12666666014539821L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 18577631935529038L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 22236716438192204L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 19422129879908422L | 
                            (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2) ] - 84u/*'T'*/)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "DATA-ID-NIBBLE-OFFSET");
                        // 23 = 2 + 21.
                        s.__nfbf985a0b409cfd823ca7453 += 23u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF";
                // E-2-E-PROFILE-COMPATIBILITY-PROPS-REF has 37 characters: the start test reads 38
                // and 39 are requested, the largest request in gdl.
                s.__n25847212264bcb4a2fbc2383( 39 );
                // The early check at position 3 is '2'. Nine longs cover positions 1 to 36 and a
                // ushort checks 37, so ten differences are ORed before one comparison with zero.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 50u /*'2'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 12666588703293509L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 23081291690606661L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 21392411767210063L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 22236810925899845L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 23644177221812301L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2) ] - 21392411766947913L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2) ] - 12666756209573961L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 29u) * 2) ] - 22518337444642896L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 33u) * 2) ] - 19422125583302739L | (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 37u) * 2) ] - 70u/*'F'*/)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 38u /*skip 38 characters*/ ) ) 
                { 
                    // 38 = 1 + 37.
                    s.__nfbf985a0b409cfd823ca7453 += 38u;
                    bool ___b_ini_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF;
                    // The reference type's gdk method parses the content. It is called with its
                    // full namespace, like the other children from ADMIN-DATA on.
                    obj.m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF = ValreRex.ASLL.END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF.gdk (s, out ___b_ini_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF );
                    if ( ___b_ini_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF ) 
                    { 
                        // Requests 40 for a closing test of 39: "</" plus 37.
                        s.__n25847212264bcb4a2fbc2383( 40 );
                          // Nine longs from position 2 and the character at 38 cover positions 2
                          // to 38.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 12666588703293509L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 23081291690606661L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 21392411767210063L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 22236810925899845L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 23644177221812301L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2) ] - 21392411766947913L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2) ] - 12666756209573961L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 30u) * 2) ] - 22518337444642896L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 34u) * 2) ] - 19422125583302739L | 
                            (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 38u) * 2) ] - 70u/*'F'*/)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF");
                        // 39 = 2 + 37.
                        s.__nfbf985a0b409cfd823ca7453 += 39u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MAX-DELTA-COUNTER";
                // MAX-DELTA-COUNTER has 17 characters: the start test reads 18 and 19 are
                // requested.
                s.__n25847212264bcb4a2fbc2383( 19 );
                // 'X' at position 3. Four longs cover 1 to 16 and a ushort checks 17. The first
                // long is the same constant that opens all three MAX-ERROR-STATE tests and the
                // MAX-NO-NEW-OR-REPEATED-DATA test.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 88u /*'X'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 12666751913361485L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 23644224465731652L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 22236810925899841L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 19422134175400021L | (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 82u/*'R'*/)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 18u /*skip 18 characters*/ ) ) 
                { 
                    // 18 = 1 + 17.
                    s.__nfbf985a0b409cfd823ca7453 += 18u;
                    bool ___b_ini_MAX_DELTA_COUNTER;
                    obj.m_MAX_DELTA_COUNTER = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_MAX_DELTA_COUNTER );
                    if ( ___b_ini_MAX_DELTA_COUNTER ) 
                    { 
                        // Requests 20 for a closing test of 19: "</" plus 17.
                        s.__n25847212264bcb4a2fbc2383( 20 );
                          // Four longs from position 2 and the character at 18 cover positions 2
                          // to 18.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 12666751913361485L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 23644224465731652L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 22236810925899841L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 19422134175400021L | 
                            (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 82u/*'R'*/)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "MAX-DELTA-COUNTER");
                        // 19 = 2 + 17.
                        s.__nfbf985a0b409cfd823ca7453 += 19u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MAX-ERROR-STATE-INIT";
                // MAX-ERROR-STATE-INIT has 20 characters: the start test reads 21 and 22 are
                // requested.
                s.__n25847212264bcb4a2fbc2383( 22 );
                // Five longs cover positions 1 to 20 with no tail. The first four constants are
                // shared with the INVALID and VALID tests that follow, so those three slots differ
                // only from the fifth long on.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 88u /*'X'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 12666751913361485L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 22236875352834117L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 23644254528929874L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 12666670310228033L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 23644211581419593L) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 21u /*skip 21 characters*/ ) ) 
                { 
                    // 21 = 1 + 20.
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    bool ___b_ini_MAX_ERROR_STATE_INIT;
                    obj.m_MAX_ERROR_STATE_INIT = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_MAX_ERROR_STATE_INIT );
                    if ( ___b_ini_MAX_ERROR_STATE_INIT ) 
                    { 
                        // Requests 23 for a closing test of 22: "</" plus 20.
                        s.__n25847212264bcb4a2fbc2383( 23 );
                          // Five longs from position 2 cover positions 2 to 21.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 12666751913361485L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 22236875352834117L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 23644254528929874L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 12666670310228033L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 23644211581419593L) != 0 ) s.__ne0e72642323c3b9944a1ee93( "MAX-ERROR-STATE-INIT");
                        // 22 = 2 + 20.
                        s.__nfbf985a0b409cfd823ca7453 += 22u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MAX-ERROR-STATE-INVALID";
                // MAX-ERROR-STATE-INVALID has 23 characters: the start test reads 24 and 25 are
                // requested.
                s.__n25847212264bcb4a2fbc2383( 25 );
                // Five longs cover 1 to 20, a uint covers 21 and 22, and a ushort checks 23. The
                // fifth long, the uint and the 'D' repeat the constants ending the
                // CLEAR-FROM-VALID-TO-INVALID test.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 88u /*'X'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 12666751913361485L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 22236875352834117L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 23644254528929874L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 12666670310228033L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 18296242858491977L | (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2) ] - 4784204u) | (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 23u) * 2) ] - 68u/*'D'*/)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 24u /*skip 24 characters*/ ) ) 
                { 
                    // 24 = 1 + 23.
                    s.__nfbf985a0b409cfd823ca7453 += 24u;
                    bool ___b_ini_MAX_ERROR_STATE_INVALID;
                    obj.m_MAX_ERROR_STATE_INVALID = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_MAX_ERROR_STATE_INVALID );
                    if ( ___b_ini_MAX_ERROR_STATE_INVALID ) 
                    { 
                        // Requests 26 for a closing test of 25: "</" plus 23.
                        s.__n25847212264bcb4a2fbc2383( 26 );
                          // Five longs from position 2, a uint at 22 and the character at 24 cover
                          // positions 2 to 24.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 12666751913361485L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 22236875352834117L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 23644254528929874L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 12666670310228033L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 18296242858491977L | 
                              (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2) ] - 4784204u) | 
                              (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 24u) * 2) ] - 68u/*'D'*/)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "MAX-ERROR-STATE-INVALID");
                        // 25 = 2 + 23.
                        s.__nfbf985a0b409cfd823ca7453 += 25u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MAX-ERROR-STATE-VALID";
                // MAX-ERROR-STATE-VALID has 21 characters: the start test reads 22 and 23 are
                // requested.
                s.__n25847212264bcb4a2fbc2383( 23 );
                // Five longs cover 1 to 20 and a ushort checks 21. This is the last of the three
                // MAX-ERROR-STATE slots, so it is reached only after INIT and INVALID have had
                // their turn.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 88u /*'X'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 12666751913361485L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 22236875352834117L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 23644254528929874L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 12666670310228033L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 20547999721652310L | (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2) ] - 68u/*'D'*/)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 22u /*skip 22 characters*/ ) ) 
                { 
                    // 22 = 1 + 21.
                    s.__nfbf985a0b409cfd823ca7453 += 22u;
                    bool ___b_ini_MAX_ERROR_STATE_VALID;
                    obj.m_MAX_ERROR_STATE_VALID = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_MAX_ERROR_STATE_VALID );
                    if ( ___b_ini_MAX_ERROR_STATE_VALID ) 
                    { 
                        // Requests 24 for a closing test of 23: "</" plus 21.
                        s.__n25847212264bcb4a2fbc2383( 24 );
                          // Five longs from position 2 and the character at 22 cover positions 2
                          // to 22.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 12666751913361485L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 22236875352834117L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 23644254528929874L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 12666670310228033L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 20547999721652310L | 
                              (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2) ] - 68u/*'D'*/)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "MAX-ERROR-STATE-VALID");
                        // 23 = 2 + 21.
                        s.__nfbf985a0b409cfd823ca7453 += 23u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MAX-NO-NEW-OR-REPEATED-DATA";
                // MAX-NO-NEW-OR-REPEATED-DATA has 27 characters: the start test reads 28 and 29
                // are requested, the same counts as CLEAR-FROM-VALID-TO-INVALID.
                s.__n25847212264bcb4a2fbc2383( 29 );
                // Six longs cover 1 to 24, a uint covers 25 and 26, and a ushort checks 27. Only
                // the first long is shared with the other MAX tests.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 88u /*'X'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 12666751913361485L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 21955241462136910L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 22236716439371845L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 19422125583302738L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 23644177221091408L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2) ] - 19140491694309445L | (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2) ] - 5505089u) | (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 27u) * 2) ] - 65u/*'A'*/)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 28u /*skip 28 characters*/ ) ) 
                { 
                    // 28 = 1 + 27.
                    s.__nfbf985a0b409cfd823ca7453 += 28u;
                    bool ___b_ini_MAX_NO_NEW_OR_REPEATED_DATA;
                    obj.m_MAX_NO_NEW_OR_REPEATED_DATA = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_MAX_NO_NEW_OR_REPEATED_DATA );
                    if ( ___b_ini_MAX_NO_NEW_OR_REPEATED_DATA ) 
                    { 
                        // Requests 30 for a closing test of 29: "</" plus 27.
                        s.__n25847212264bcb4a2fbc2383( 30 );
                          // Six longs from position 2, a uint at 26 and the character at 28 cover
                          // positions 2 to 28.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 12666751913361485L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 21955241462136910L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 22236716439371845L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 19422125583302738L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 23644177221091408L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2) ] - 19140491694309445L | 
                              (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2) ] - 5505089u) | 
                              (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 28u) * 2) ] - 65u/*'A'*/)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "MAX-NO-NEW-OR-REPEATED-DATA");
                        // 29 = 2 + 27.
                        s.__nfbf985a0b409cfd823ca7453 += 29u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MIN-OK-STATE-INIT";
                // MIN-OK-STATE-INIT has 17 characters: the start test reads 18 and 19 are
                // requested.
                s.__n25847212264bcb4a2fbc2383( 19 );
                // 'N' at position 3. Four longs cover 1 to 16 and a ushort checks 17. The first
                // three constants are shared by all three MIN-OK-STATE tests, and the fourth long
                // and 'T' match the ending of the SYNC-COUNTER-INIT test.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 78u /*'N'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 12666708964212813L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 23362616345428047L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 19422134174548052L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 20548008312111149L | (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 84u/*'T'*/)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 18u /*skip 18 characters*/ ) ) 
                { 
                    // 18 = 1 + 17.
                    s.__nfbf985a0b409cfd823ca7453 += 18u;
                    bool ___b_ini_MIN_OK_STATE_INIT;
                    obj.m_MIN_OK_STATE_INIT = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_MIN_OK_STATE_INIT );
                    if ( ___b_ini_MIN_OK_STATE_INIT ) 
                    { 
                        // Requests 20 for a closing test of 19: "</" plus 17.
                        s.__n25847212264bcb4a2fbc2383( 20 );
                          // Four longs from position 2 and the character at 18 cover positions 2
                          // to 18.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 12666708964212813L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 23362616345428047L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 19422134174548052L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 20548008312111149L | 
                              (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 84u/*'T'*/)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "MIN-OK-STATE-INIT");
                        // 19 = 2 + 17.
                        s.__nfbf985a0b409cfd823ca7453 += 19u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MIN-OK-STATE-INVALID";
                // MIN-OK-STATE-INVALID has 20 characters: the start test reads 21 and 22 are
                // requested.
                s.__n25847212264bcb4a2fbc2383( 22 );
                // Five longs cover positions 1 to 20. The fifth constant is the same one the
                // CLEAR-FROM-VALID-TO-INVALID test uses at position 13.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 78u /*'N'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 12666708964212813L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 23362616345428047L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 19422134174548052L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 24207183009349677L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 19140611953918017L) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 21u /*skip 21 characters*/ ) ) 
                { 
                    // 21 = 1 + 20.
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    bool ___b_ini_MIN_OK_STATE_INVALID;
                    obj.m_MIN_OK_STATE_INVALID = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_MIN_OK_STATE_INVALID );
                    if ( ___b_ini_MIN_OK_STATE_INVALID ) 
                    { 
                        // Requests 23 for a closing test of 22: "</" plus 20.
                        s.__n25847212264bcb4a2fbc2383( 23 );
                          // Five longs from position 2 cover positions 2 to 21.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 12666708964212813L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 23362616345428047L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 19422134174548052L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 24207183009349677L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 19140611953918017L) != 0 ) s.__ne0e72642323c3b9944a1ee93( "MIN-OK-STATE-INVALID");
                        // 22 = 2 + 20.
                        s.__nfbf985a0b409cfd823ca7453 += 22u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MIN-OK-STATE-VALID";
                // MIN-OK-STATE-VALID has 18 characters: the start test reads 19 and 20 are
                // requested.
                s.__n25847212264bcb4a2fbc2383( 20 );
                // Four longs cover 1 to 16 and a uint covers 17 and 18.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 78u /*'N'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 12666708964212813L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 23362616345428047L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 19422134174548052L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 21392377408520237L | (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 4456521u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 19u /*skip 19 characters*/ ) ) 
                { 
                    // 19 = 1 + 18.
                    s.__nfbf985a0b409cfd823ca7453 += 19u;
                    bool ___b_ini_MIN_OK_STATE_VALID;
                    obj.m_MIN_OK_STATE_VALID = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_MIN_OK_STATE_VALID );
                    if ( ___b_ini_MIN_OK_STATE_VALID ) 
                    { 
                        // Requests 21 for a closing test of 20: "</" plus 18.
                        s.__n25847212264bcb4a2fbc2383( 21 );
                          // Four longs from position 2 and a uint at 18 cover positions 2 to 19.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 12666708964212813L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 23362616345428047L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 19422134174548052L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 21392377408520237L | 
                              (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 4456521u)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "MIN-OK-STATE-VALID");
                        // 20 = 2 + 18.
                        s.__nfbf985a0b409cfd823ca7453 += 20u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "OFFSET";
                // OFFSET has 6 characters: the start test reads 7 and 8 are requested, the
                // smallest counts in gdl.
                s.__n25847212264bcb4a2fbc2383( 8 );
                // 'F' at position 3. One long covers 1 to 4 and a uint covers 5 and 6. The
                // comparisons stop at position 6, so any character after that counts only through
                // the __nc8d19c0233e2ff22d8e08c18 call.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 70u /*'F'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 23362723719282767L | (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 5505093u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 7u /*skip 7 characters*/ ) ) 
                { 
                    // 7 = 1 + 6.
                    s.__nfbf985a0b409cfd823ca7453 += 7u;
                    bool ___b_ini_OFFSET;
                    obj.m_OFFSET = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_OFFSET );
                    if ( ___b_ini_OFFSET ) 
                    { 
                        // Requests 9 for a closing test of 8: "</" plus 6.
                        s.__n25847212264bcb4a2fbc2383( 9 );
                          // "</", the long at 2 and the uint at 6 cover positions 0 to 7.
                          if ( (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 23362723719282767L | 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 5505093u)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "OFFSET");
                        // 8 = 2 + 6.
                        s.__nfbf985a0b409cfd823ca7453 += 8u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PROFILE-BEHAVIOR";
                // PROFILE-BEHAVIOR has 16 characters: the start test reads 17 and 18 are
                // requested.
                s.__n25847212264bcb4a2fbc2383( 18 );
                // 'O' at position 3. Four longs cover positions 1 to 16. The first two constants
                // are shared with the PROFILE-NAME test that follows.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 79u /*'O'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 19703587677536336L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 12666670309703753L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 18296182728360002L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 23081287397474390L) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 17u /*skip 17 characters*/ ) ) 
                { 
                    // 17 = 1 + 16.
                    s.__nfbf985a0b409cfd823ca7453 += 17u;
                    bool ___b_ini_PROFILE_BEHAVIOR;
                    // ValreRex.ASLL.END_TO_END_PROFILE_BEHAVIOR_ENUM.nzt parses the content.
                    obj.m_PROFILE_BEHAVIOR = ValreRex.ASLL.END_TO_END_PROFILE_BEHAVIOR_ENUM.nzt (s, out ___b_ini_PROFILE_BEHAVIOR );
                    if ( ___b_ini_PROFILE_BEHAVIOR ) 
                    { 
                        // Requests 19 for a closing test of 18: "</" plus 16.
                        s.__n25847212264bcb4a2fbc2383( 19 );
                          // Four longs from position 2 cover positions 2 to 17.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 19703587677536336L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 12666670309703753L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 18296182728360002L | 
                            *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 23081287397474390L) != 0 ) s.__ne0e72642323c3b9944a1ee93( "PROFILE-BEHAVIOR");
                        // 18 = 2 + 16.
                        s.__nfbf985a0b409cfd823ca7453 += 18u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PROFILE-NAME";
                // PROFILE-NAME has 12 characters: the start test reads 13 and 14 are requested.
                s.__n25847212264bcb4a2fbc2383( 14 );
                // Three longs cover positions 1 to 12. Only the third constant differs from the
                // PROFILE-BEHAVIOR test.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 79u /*'O'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 19703587677536336L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 12666670309703753L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 19422104109776974L) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 13u /*skip 13 characters*/ ) ) 
                { 
                    // 13 = 1 + 12.
                    s.__nfbf985a0b409cfd823ca7453 += 13u;
                    bool ___b_ini_PROFILE_NAME;
                    // ValreRex.ASLL.NMTOKEN_STRING.afg parses the content.
                    obj.m_PROFILE_NAME = ValreRex.ASLL.NMTOKEN_STRING.afg (s, out ___b_ini_PROFILE_NAME );
                    if ( ___b_ini_PROFILE_NAME ) 
                    { 
                        // Requests 15 for a closing test of 14: "</" plus 12.
                        s.__n25847212264bcb4a2fbc2383( 15 );
                          // Three longs from position 2 cover positions 2 to 13.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 19703587677536336L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 12666670309703753L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 19422104109776974L) != 0 ) s.__ne0e72642323c3b9944a1ee93( "PROFILE-NAME");
                        // 14 = 2 + 12.
                        s.__nfbf985a0b409cfd823ca7453 += 14u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYNC-COUNTER-INIT";
                // SYNC-COUNTER-INIT has 17 characters: the start test reads 18 and 19 are
                // requested.
                s.__n25847212264bcb4a2fbc2383( 19 );
                // Four longs cover 1 to 16 and a ushort checks 17. The early check at 3 is 'N',
                // the same as the MIN-OK-STATE and WINDOW-SIZE tests, so these slots are told
                // apart by the longs.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 78u /*'N'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 18859158452895827L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 23925712327213101L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 23081244448522318L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 20548008312111149L | (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 84u/*'T'*/)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 18u /*skip 18 characters*/ ) ) 
                { 
                    // 18 = 1 + 17.
                    s.__nfbf985a0b409cfd823ca7453 += 18u;
                    bool ___b_ini_SYNC_COUNTER_INIT;
                    obj.m_SYNC_COUNTER_INIT = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_SYNC_COUNTER_INIT );
                    if ( ___b_ini_SYNC_COUNTER_INIT ) 
                    { 
                        // Requests 20 for a closing test of 19: "</" plus 17.
                        s.__n25847212264bcb4a2fbc2383( 20 );
                          // Four longs from position 2 and the character at 18 cover positions 2
                          // to 18.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 18859158452895827L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 23925712327213101L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 23081244448522318L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 20548008312111149L | 
                              (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 84u/*'T'*/)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "SYNC-COUNTER-INIT");
                        // 19 = 2 + 17.
                        s.__nfbf985a0b409cfd823ca7453 += 19u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "UPPER-HEADER-BITS-TO-SHIFT";
                // UPPER-HEADER-BITS-TO-SHIFT has 26 characters: the start test reads 27 and 28 are
                // requested.
                s.__n25847212264bcb4a2fbc2383( 28 );
                // 'P' at position 3. Six longs cover 1 to 24 and a uint covers 25 and 26.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 80u /*'P'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 19422116995661909L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 19422082633629778L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 23081244447473729L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 23644211580633133L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 22236883940343891L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2) ] - 20547982542962733L | (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2) ] - 5505094u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 27u /*skip 27 characters*/ ) ) 
                { 
                    // 27 = 1 + 26.
                    s.__nfbf985a0b409cfd823ca7453 += 27u;
                    bool ___b_ini_UPPER_HEADER_BITS_TO_SHIFT;
                    obj.m_UPPER_HEADER_BITS_TO_SHIFT = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_UPPER_HEADER_BITS_TO_SHIFT );
                    if ( ___b_ini_UPPER_HEADER_BITS_TO_SHIFT ) 
                    { 
                        // Requests 29 for a closing test of 28: "</" plus 26.
                        s.__n25847212264bcb4a2fbc2383( 29 );
                          // Six longs from position 2 and a uint at 26 cover positions 2 to 27.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 19422116995661909L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 19422082633629778L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 23081244447473729L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 23644211580633133L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 22236883940343891L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2) ] - 20547982542962733L | 
                              (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2) ] - 5505094u)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "UPPER-HEADER-BITS-TO-SHIFT");
                        // 28 = 2 + 26.
                        s.__nfbf985a0b409cfd823ca7453 += 28u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "WINDOW-SIZE";
                // WINDOW-SIZE has 11 characters: the start test reads 12 and 13 are requested.
                s.__n25847212264bcb4a2fbc2383( 13 );
                // Longs at 1 and 5 cover 1 to 8, a uint covers 9 and 10, and a ushort checks 11.
                // The two long constants also open the three WINDOW-SIZE tests that follow. The
                // comparisons end at position 11, so a character right after it matters only
                // through the __nc8d19c0233e2ff22d8e08c18 call.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 78u /*'N'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 19140633428557911L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 23362616346214479L | (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 5898313u) | (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 11u) * 2) ] - 69u/*'E'*/)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 12u /*skip 12 characters*/ ) ) 
                { 
                    // 12 = 1 + 11.
                    s.__nfbf985a0b409cfd823ca7453 += 12u;
                    bool ___b_ini_WINDOW_SIZE;
                    obj.m_WINDOW_SIZE = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_WINDOW_SIZE );
                    if ( ___b_ini_WINDOW_SIZE ) 
                    { 
                        // Requests 14 for a closing test of 13: "</" plus 11.
                        s.__n25847212264bcb4a2fbc2383( 14 );
                          // Longs at 2 and 6, a uint at 10 and the character at 12 cover positions
                          // 2 to 12.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 19140633428557911L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 23362616346214479L | 
                              (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 5898313u) | 
                              (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2) ] - 69u/*'E'*/)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "WINDOW-SIZE");
                        // 13 = 2 + 11.
                        s.__nfbf985a0b409cfd823ca7453 += 13u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "WINDOW-SIZE-INIT";
                // WINDOW-SIZE-INIT has 16 characters: the start test reads 17 and 18 are
                // requested.
                s.__n25847212264bcb4a2fbc2383( 18 );
                // Four longs cover positions 1 to 16. The third constant is shared with the
                // INVALID and VALID tests, and the fourth repeats the last long of the
                // MAX-ERROR-STATE-INIT test.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 78u /*'N'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 19140633428557911L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 23362616346214479L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 12666670310621257L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 23644211581419593L) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 17u /*skip 17 characters*/ ) ) 
                { 
                    // 17 = 1 + 16.
                    s.__nfbf985a0b409cfd823ca7453 += 17u;
                    bool ___b_ini_WINDOW_SIZE_INIT;
                    obj.m_WINDOW_SIZE_INIT = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_WINDOW_SIZE_INIT );
                    if ( ___b_ini_WINDOW_SIZE_INIT ) 
                    { 
                        // Requests 19 for a closing test of 18: "</" plus 16.
                        s.__n25847212264bcb4a2fbc2383( 19 );
                          // Four longs from position 2 cover positions 2 to 17.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 19140633428557911L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 23362616346214479L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 12666670310621257L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 23644211581419593L) != 0 ) s.__ne0e72642323c3b9944a1ee93( "WINDOW-SIZE-INIT");
                        // 18 = 2 + 16.
                        s.__nfbf985a0b409cfd823ca7453 += 18u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "WINDOW-SIZE-INVALID";
                // WINDOW-SIZE-INVALID has 19 characters: the start test reads 20 and 21 are
                // requested.
                s.__n25847212264bcb4a2fbc2383( 21 );
                // Four longs cover 1 to 16, a uint covers 17 and 18, and a ushort checks 19. The
                // fourth long, the uint and the 'D' repeat the INVALID endings used by the
                // CLEAR-FROM-VALID-TO-INVALID and MAX-ERROR-STATE-INVALID tests.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 78u /*'N'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 19140633428557911L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 23362616346214479L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 12666670310621257L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 18296242858491977L | (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 4784204u) | (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 19u) * 2) ] - 68u/*'D'*/)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 20u /*skip 20 characters*/ ) ) 
                { 
                    // 20 = 1 + 19.
                    s.__nfbf985a0b409cfd823ca7453 += 20u;
                    bool ___b_ini_WINDOW_SIZE_INVALID;
                    obj.m_WINDOW_SIZE_INVALID = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_WINDOW_SIZE_INVALID );
                    if ( ___b_ini_WINDOW_SIZE_INVALID ) 
                    { 
                        // Requests 22 for a closing test of 21: "</" plus 19.
                        s.__n25847212264bcb4a2fbc2383( 22 );
                          // Four longs from position 2, a uint at 18 and the character at 20 cover
                          // positions 2 to 20.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 19140633428557911L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 23362616346214479L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 12666670310621257L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 18296242858491977L | 
                              (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 4784204u) | 
                              (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 20u) * 2) ] - 68u/*'D'*/)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "WINDOW-SIZE-INVALID");
                        // 21 = 2 + 19.
                        s.__nfbf985a0b409cfd823ca7453 += 21u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "WINDOW-SIZE-VALID";
                // WINDOW-SIZE-VALID has 17 characters: the start test reads 18 and 19 are
                // requested.
                s.__n25847212264bcb4a2fbc2383( 19 );
                // Four longs cover 1 to 16 and a ushort checks 17. The fourth constant and the 'D'
                // match the ending of the MAX-ERROR-STATE-VALID test.
                if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 60u /*'<'*/ && *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) ] == 78u /*'N'*/ && (*(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) ] - 19140633428557911L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) ] - 23362616346214479L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) ] - 12666670310621257L | *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) ] - 20547999721652310L | (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) ] - 68u/*'D'*/)) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 18u /*skip 18 characters*/ ) ) 
                { 
                    // 18 = 1 + 17.
                    s.__nfbf985a0b409cfd823ca7453 += 18u;
                    bool ___b_ini_WINDOW_SIZE_VALID;
                    obj.m_WINDOW_SIZE_VALID = ValreRex.ASLL.POSITIVE_INTEGER.odk (s, out ___b_ini_WINDOW_SIZE_VALID );
                    if ( ___b_ini_WINDOW_SIZE_VALID ) 
                    { 
                        // Requests 20 for a closing test of 19: "</" plus 17.
                        s.__n25847212264bcb4a2fbc2383( 20 );
                          // Four longs from position 2 and the character at 18 cover positions 2
                          // to 18.
                          if ( 
                            (*(uint*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] - 3080252u /*"</"*/ | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) ] - 19140633428557911L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) ] - 23362616346214479L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) ] - 12666670310621257L | 
                              *(long*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) ] - 20547999721652310L | 
                              (*(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) ] - 68u/*'D'*/)) != 0 ) s.__ne0e72642323c3b9944a1ee93( "WINDOW-SIZE-VALID");
                        // 19 = 2 + 17.
                        s.__nfbf985a0b409cfd823ca7453 += 19u;
                        if ( *(ushort*)&((byte*)s.__nc02178d24f5ed778c06f45b1)[ (int) ( s.__nfbf985a0b409cfd823ca7453 * 2 ) ] == 62u /*'>'*/ ) s.__nfbf985a0b409cfd823ca7453 += 1; else s.__nf4a8642634f5dd9ed1159f35();
                    };
                };
                // The last decrement brings the counter back to its value before the first slot.
                s.__n422bc3492ff34cb974613531--; 
                // After the last slot, __n5e747b5623309ecb8547ce49 runs once more before gdl
                // returns. Any child appearing earlier than its slot in the input, or repeated, is
                // left unread by gdl.
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                // When the start tag ended with "/>" and __nfe493f531edc16447b242354 returned
                // false, no child slot runs and only this call follows.
                s.__n5e747b5623309ecb8547ce49();
            }
            // Returns the object even when no child matched, so every child property may be null.
            // Only the duplicate-attribute check in gdl itself throws.
            return obj;
        }
        #endregion
    
        #region Constructors
        /// <summary>
        /// Does nothing, so all 28 child fields start null until a setter or gdl assigns them.
        /// </summary>
        public END_TO_END_TRANSFORMATION_DESCRIPTION() {
        }
        #endregion
    }
}
