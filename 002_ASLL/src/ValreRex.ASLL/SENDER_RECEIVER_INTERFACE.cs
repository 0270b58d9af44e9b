/*
 * Converts one SENDER-RECEIVER-INTERFACE XML element to and from an object of this class. ToXml
 * writes the start tag with its optional S, T and UUID attributes, then each non-null child
 * element in one fixed order, then the closing tag; each child object writes itself through its
 * own ToXml. FromXml wraps the text in a Native.XmlStreamScanner and hands it to lbj. lbj reads
 * the attributes in any order, then tries each child element once, in the same fixed order, by
 * comparing the characters at the scanner's read position with packed integer constants. Only
 * SHORT-NAME is mandatory; every other child keeps its default when absent. lbj and the child
 * parsers it calls share the scanner's read position, its name slot and its indexed array of
 * element names.
 */
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_INTERFACE;
namespace ValreRex.ASLL
{
    /// <summary>
    /// These members are not declared here: m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
    /// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS and m_SHORT_NAME_PATTERN. The class
    /// is not partial, so they come from ARATPBluePrint or its bases. The nine protected fields
    /// below are the ones this class adds, and both ToXml and lbj handle them together with the
    /// inherited ones.
    /// </summary>
    public class SENDER_RECEIVER_INTERFACE : ARATPBluePrint
    {

        /// <summary>
        /// A null value means ToXml leaves the element out. When lbj finds no such child, the field
        /// keeps the default it had when the object was created. The same rule holds for every
        /// field below.
        /// </summary>
        protected SENDER_RECEIVER_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Written under the tag VARIATION-POINT with type name VARIATION-POINT. It sits ninth
        /// among the children, after ANNOTATIONS and before BLUEPRINT-POLICYS, in both the writer
        /// and the parser.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Written with a tag only and no type name, the same way as the other element-specific
        /// wrapper types declared below.
        /// </summary>
        protected SENDER_RECEIVER_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

        /// <summary>
        /// Like every child, this is tested against null before writing and is serialized under
        /// IS-SERVICE with type name BOOLEAN. It comes between SHORT-NAME-PATTERN and NAMESPACES.
        /// </summary>
        protected BOOLEAN m_IS_SERVICE;

        protected SENDER_RECEIVER_INTERFACENAMESPACES m_NAMESPACES;

        /// <summary>
        /// Although the type name ends in ENUM, ToXml tests this field against null like the
        /// others. It is written with type name SERVICE-PROVIDER-ENUM and read back by
        /// SERVICE_PROVIDER_ENUM.oev.
        /// </summary>
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

        /// <summary>
        /// DATA-ELEMENTS is the fifteenth child slot in the parser. Only INVALIDATION-POLICYS and
        /// META-DATA-ITEM-SETS are allowed after it.
        /// </summary>
        protected SENDER_RECEIVER_INTERFACEDATA_ELEMENTS m_DATA_ELEMENTS;

        protected SENDER_RECEIVER_INTERFACEINVALIDATION_POLICYS m_INVALIDATION_POLICYS;

        /// <summary>
        /// META-DATA-ITEM-SETS is the last child slot. Nothing else is read or written after it
        /// before the closing tag.
        /// </summary>
        protected SENDER_RECEIVER_INTERFACEMETA_DATA_ITEM_SETS m_META_DATA_ITEM_SETS;



        /// <summary>
        /// Every property below reads or writes its backing field directly, with no checks.
        /// Assigning null drops that element from the next ToXml output, and the setter stores the
        /// reference it is given.
        /// </summary>
        public SENDER_RECEIVER_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }
        public SENDER_RECEIVER_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get
            {
                return m_BLUEPRINT_POLICYS;
            }
            set
            {
                m_BLUEPRINT_POLICYS = value;
            }
        }
        public BOOLEAN IS_SERVICE
        {
            get
            {
                return m_IS_SERVICE;
            }
            set
            {
                m_IS_SERVICE = value;
            }
        }
        public SENDER_RECEIVER_INTERFACENAMESPACES NAMESPACES
        {
            get
            {
                return m_NAMESPACES;
            }
            set
            {
                m_NAMESPACES = value;
            }
        }
        public SERVICE_PROVIDER_ENUM SERVICE_KIND
        {
            get
            {
                return m_SERVICE_KIND;
            }
            set
            {
                m_SERVICE_KIND = value;
            }
        }
        public SENDER_RECEIVER_INTERFACEDATA_ELEMENTS DATA_ELEMENTS
        {
            get
            {
                return m_DATA_ELEMENTS;
            }
            set
            {
                m_DATA_ELEMENTS = value;
            }
        }
        public SENDER_RECEIVER_INTERFACEINVALIDATION_POLICYS INVALIDATION_POLICYS
        {
            get
            {
                return m_INVALIDATION_POLICYS;
            }
            set
            {
                m_INVALIDATION_POLICYS = value;
            }
        }
        public SENDER_RECEIVER_INTERFACEMETA_DATA_ITEM_SETS META_DATA_ITEM_SETS
        {
            get
            {
                return m_META_DATA_ITEM_SETS;
            }
            set
            {
                m_META_DATA_ITEM_SETS = value;
            }
        }

        /// <summary>
        /// The public writer delegates the element to the internal method and then appends a CR LF
        /// pair after the closing tag. Callers that use the internal method directly get the
        /// element without that trailing line break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {

            d.h.oop.__n27e57941036901c1dd22e0d4();

            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        
        }

        /// <summary>
        /// Writes the element's name, attributes, children and closing tag. sTag becomes the
        /// element name on both the start tag and the end tag. sType is only compared against this
        /// element's own type name to decide whether an xsi:type attribute is needed.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Estimates the output size from the tag length and the attribute lengths. Example:
            // sTag of 25 characters, S and T null, UUID of 36 characters gives 5+25 + 5 + 5 +
            // (8+288) + 25 + 12 = 373. The fixed terms are added even when the attribute they go
            // with is absent or xsi:type is not written.
            int nCapacity = (5 + sTag.Length + (5 + (((this.m_S != null) ? (this.m_S.Length * 8) : 0))) + (5 + (((this.m_T != null) ? (this.m_T.Length * 8) : 0))) + (8 + (((this.m_UUID != null) ? (this.m_UUID.Length * 8) : 0))) + (23 + 2) + 12);

            // The estimate is cast to uint and handed over before the first character is written.
            // Everything after this line goes through the same writer instance.
            sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

            // If the caller passes exactly this type name, the start tag is written bare. Any
            // other value, including null, adds xsi:type naming SENDER-RECEIVER-INTERFACE.
            if (sType != "SENDER-RECEIVER-INTERFACE")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SENDER-RECEIVER-INTERFACE\"");
            }
        
            // Attributes are written in the order S, T, UUID, and each one only when its string is
            // non-null. An empty string still produces an attribute with an empty value. Values go
            // through __n3a49d911419a67196df561c9, while the fixed text around them goes through
            // the same call used for the tag name.
            if (this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');

            }
            if (this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');

            }
            if (this.m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');

            }

            // The start tag is closed and followed by CR LF. This method has no self-closing form:
            // an element with no children is still written as a start tag followed by an end tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        
            // The children are written in exactly the order lbj tries them, so reordering one side
            // needs the same change on the other. lbj throws when SHORT-NAME is missing, so an
            // object whose m_SHORT_NAME is null produces text that lbj rejects.
            if (null != this.m_SHORT_NAME)
            {

                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            }

            // SHORT_NAME_FRAGMENTS, ANNOTATIONS, BLUEPRINT_POLICYS, NAMESPACES, DATA_ELEMENTS,
            // INVALIDATION_POLICYS and META_DATA_ITEM_SETS use the ToXml overload that takes only
            // a tag. The other children also receive a type name.
            if (null != this.m_SHORT_NAME_FRAGMENTS)
            {

                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            }

            if (null != this.m_LONG_NAME)
            {

                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            }

            if (null != this.m_DESC)
            {

                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            }

            if (null != this.m_CATEGORY)
            {

                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            }

            if (null != this.m_ADMIN_DATA)
            {

                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            }

            if (null != this.m_INTRODUCTION)
            {

                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

            }

            // ANNOTATIONS is the one inherited child written without a type name. Compare
            // SHORT-NAME, LONG-NAME, DESC and the others above, which pass both a tag and a type.
            if (null != this.m_ANNOTATIONS)
            {

                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            }

            if (null != this.m_VARIATION_POINT)
            {

                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            }

            if (null != this.m_BLUEPRINT_POLICYS)
            {

                this.m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");

            }

            // SHORT-NAME-PATTERN is inherited but comes after the added VARIATION-POINT and
            // BLUEPRINT-POLICYS. So inherited and added fields are interleaved, not grouped by
            // where they are declared.
            if (null != this.m_SHORT_NAME_PATTERN)
            {

                this.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");

            }

            if (null != this.m_IS_SERVICE)
            {

                this.m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");

            }

            if (null != this.m_NAMESPACES)
            {

                this.m_NAMESPACES.ToXml(sbXml, "NAMESPACES");

            }

            if (null != this.m_SERVICE_KIND)
            {

                this.m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");

            }

            if (null != this.m_DATA_ELEMENTS)
            {

                this.m_DATA_ELEMENTS.ToXml(sbXml, "DATA-ELEMENTS");

            }

            if (null != this.m_INVALIDATION_POLICYS)
            {

                this.m_INVALIDATION_POLICYS.ToXml(sbXml, "INVALIDATION-POLICYS");

            }

            if (null != this.m_META_DATA_ITEM_SETS)
            {

                this.m_META_DATA_ITEM_SETS.ToXml(sbXml, "META-DATA-ITEM-SETS");

            }


            // The closing tag is built from the same sTag as the opening one. If a child's ToXml
            // throws before this line, the element is left unclosed in sbXml.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        
        }

        /// <summary>
        /// Parses a complete text whose root is expected to be SENDER-RECEIVER-INTERFACE. The
        /// scanner is built from the text, that root name and false. The using block disposes it
        /// whether lbj returns or throws.
        /// </summary>
        public static SENDER_RECEIVER_INTERFACE FromXml(string sXml)
        {
        
            d.h.oop.__n27e57941036901c1dd22e0d4();

            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SENDER-RECEIVER-INTERFACE", false))
            {
                bool bTemp;
                // The end-tag flag from lbj is discarded here. Only the parsed object reaches the
                // caller.
                return lbj(s, out bTemp);
            }
        }

        /// <summary>
        /// Reads one element in three phases: attributes, the decision whether children follow,
        /// then the children in their fixed order. The scanner must be positioned where attribute
        /// names may begin, because the loop tests attribute names first. bScanEndTag tells the
        /// caller whether children were read, just as this method uses the out flags of the child
        /// parsers it calls. It throws on a duplicate S, T or UUID and on a missing SHORT-NAME.
        /// </summary>
        internal static unsafe SENDER_RECEIVER_INTERFACE lbj(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {

            // A fresh object is created for every call. Fields with no matching attribute or child
            // keep their defaults, so the result can be partly filled.
            SENDER_RECEIVER_INTERFACE zBP = new SENDER_RECEIVER_INTERFACE();

            // One flag per known attribute, set after its first occurrence. A second occurrence in
            // the same start tag is rejected instead of overwriting the stored value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            unsafe
            {

                // Each pass handles one attribute or ends the start tag. The loop exits only
                // through the break below or through an exception.
                while (true)
                {
                
                    // Every pass starts with this scanner call and then the call with count 5.
                    // That count equals the widest span the tests in this loop read: the UUID test
                    // reads a 64-bit value at the position plus a 16-bit unit at position+4, five
                    // UTF-16 units in all.
                    s.__n5e747b5623309ecb8547ce49();

                    s.__n25847212264bcb4a2fbc2383(5);

                    // The candidate attribute name is stored in s.__n24ab43d3dfc57203cd8291af
                    // before each comparison, so it always holds the name being tried. After the
                    // loop it is reset to null.
                    s.__n24ab43d3dfc57203cd8291af = "S";

                    // Shifting the position left by one turns a UTF-16 unit index into a byte
                    // offset. Reading a uint there compares two units in one step, and on a match
                    // the position moves past both.
                    if (3997779 == *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                    {

                        s.__nfbf985a0b409cfd823ca7453 += 2;

                        // This check runs after the position has already advanced. The
                        // DuplicateAttribute exception carries the name S and
                        // s.__nc56c8504fd170a4b9af90909.
                        if (bS == true)
                        {
                        
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                        
                        }

                        // The attribute value comes from s.__n895a7a184db74916e849a5ff and is
                        // stored as returned. Setting the flag afterwards means a throw from that
                        // call leaves bS false.
                        zBP.m_S = s.__n895a7a184db74916e849a5ff();

                        bS = true;
                    
                    }
                    else
                    {

                        s.__n24ab43d3dfc57203cd8291af = "T";

                        // Same shape as the S test: a two-unit uint compare, an advance of 2, a
                        // duplicate check, then the value read and the flag set.
                        if (3997780 == *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453 += 2;

                            if (bT == true)
                            {
                            
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                            
                            }

                            zBP.m_T = s.__n895a7a184db74916e849a5ff();

                            bT = true;
                        
                        }
                        else
                        {

                            s.__n24ab43d3dfc57203cd8291af = "UUID";

                            // The 16-bit test at the position rejects quickly before the wider
                            // reads. The check then ORs two differences: a 64-bit read of units 0
                            // to 3 and a 16-bit read at unit 4. The OR is zero only when both
                            // differences are zero. If the 64-bit part matches but unit 4 differs
                            // by one, the result is 1 and control falls through to the next test.
                            // A match covers five units, hence the advance of 5.
                            if (85 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && (19140611954507861 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) | (61 - *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)))) | 0) == 0)
                            {

                                s.__nfbf985a0b409cfd823ca7453 += 5;

                                if (bUUID == true)
                                {
                                
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);
                                
                                }

                                zBP.m_UUID = s.__n895a7a184db74916e849a5ff();

                                bUUID = true;
                            
                            }
                            else
                            {

                                // With no known attribute at the position, this tests for the end
                                // of the start tag: either one unit at the position, or a pair of
                                // units at the position and the next one. The && reads the second
                                // unit only after the first has matched. break leaves the position
                                // on those units.
                                if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) || (47 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)))
                                            && 62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))))
                                {
                                    break;
                                }
                                else
                                {
                                    // Anything else at the position goes to
                                    // s.__n81a45d805e05f83160c284ff, and the loop runs again. This
                                    // is the only path that repeats without storing S, T or UUID.
                                    s.__n81a45d805e05f83160c284ff();

                                }

                            }

                        }

                    }

                    //end of repetitive section.  
                }
                //   
                //   Predictive parser found end of start tag region  
                //    
                s.__n24ab43d3dfc57203cd8291af = null;

            }

            // The flag defaults to true and is overwritten only in the else branch below. The
            // single-unit form tested by the break is consumed here, while the other form is left
            // to s.__nfe493f531edc16447b242354.
            bScanEndTag = true;

            //   
            //   If end of start tag has truly arrived, then commit to an  
            //   end-tag.  Note again the fully predictive nature  
            //   of this parser:  This is known, without an error, at this  
            //   point on the basis of current token.  
            //    
            if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
            {

                // Moves past the one unit that closes the start tag. The position is then where
                // the first child element may begin.
                s.__nfbf985a0b409cfd823ca7453++;

            }
            else
            {

                // The returned value alone decides whether the child section runs. When it is
                // false, no child is looked for and only the final call in the else branch runs.
                bScanEndTag = s.__nfe493f531edc16447b242354();

            }

            // Each child slot below follows one pattern. Run the leading scanner call. Push the
            // child's name. Hand over a count. Compare the start tag and confirm it with
            // __nc8d19c0233e2ff22d8e08c18. Advance. Call the child parser. When the child reports
            // true, check and consume the end tag. Pop the name.
            if (true == bScanEndTag)
            {

                // This call runs before every child slot and once more after the last one. So it
                // comes between each pair of tries, whether or not the earlier child was present.
                s.__n5e747b5623309ecb8547ce49();

                // The index is raised before the name is stored, so the name sits in a new slot
                // one deeper. It is lowered again after the slot ends. Example: at depth 3 the
                // name SHORT-NAME is stored at index 4, and the index is back to 3 before
                // SHORT-NAME-FRAGMENTS is pushed.
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";

                // The count is one more than the advance of 11 that follows a match. The end-tag
                // check later uses 13 and advances 12, one unit longer than the start form.
                s.__n25847212264bcb4a2fbc2383(12);
            
                // Two single-unit tests reject quickly. Then 64-bit reads at +1 and +5 and a
                // 32-bit read at +9 cover units 1 to 10, and their differences are ORed and must
                // be zero. Together with unit 0 that is 11 units, the amount advanced. The first
                // two 64-bit constants are shared with the SHORT-NAME-FRAGMENTS and
                // SHORT-NAME-PATTERN tests, so the __nc8d19c0233e2ff22d8e08c18(11) test must also
                // pass.
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 83 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (23081287397408851 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 18296208496590932 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) 
                    | (4522061 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 11;

                    //   Get a content item.  
                    zBP.m_SHORT_NAME = IDENTIFIER.aed(s, out bool bTemp35);
                            
                    // The end tag is looked for only when the child parser sets its flag.
                    // Otherwise this slot consumes nothing more, and the position stays wherever
                    // the child parser left it.
                    if (bTemp35)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(13);
                         
                        // The end-tag compare starts with a 32-bit read covering two units. It
                        // then reuses the start-tag constants shifted one unit further (+2 and +6
                        // instead of +1 and +5, +10 instead of +9), so the end tag must carry the
                        // same name. Example: with the position at 130 it reads units 130 to 141
                        // and then advances to 142.
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            23081287397408851 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 18296208496590932 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) 
                            | (4522061 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))))) != 0)
                        {
                             
                            // A mismatch is reported through s.__ne0e72642323c3b9944a1ee93 with
                            // the expected name. If that call returns, the next line still
                            // advances the position by 12.
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12;

                        // After the end-tag name, one unit at the position is consumed directly.
                        // Any other content is left to s.__nf4a8642634f5dd9ed1159f35. Every slot
                        // below ends the same way.
                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                else
                {
                
                    // SHORT-NAME is the only child whose absence throws. The error code I18 names
                    // the missing element, and s.__nc56c8504fd170a4b9af90909 is passed as with the
                    // attribute errors.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.I18, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                
                }
                 
                // The name pushed for SHORT-NAME is popped here. This runs only if the slot did
                // not throw.
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                // SHORT-NAME-FRAGMENTS is optional. This slot has no else branch, so when its
                // start tag does not match, m_SHORT_NAME_FRAGMENTS stays at its default and the
                // position is untouched apart from the leading call.
                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";

                // The count is 22 for a start tag of 21 units. Five 64-bit reads at +1, +5, +9,
                // +13 and +17 cover units 1 to 20.
                s.__n25847212264bcb4a2fbc2383(22);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 83 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (23081287397408851 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 18296208496590932 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | 19703441647796301 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1))) | 21673878153658450 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1))) | 23362783849349189 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) << 1))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(21))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 21;

                    //   Get a content item.  
                    zBP.m_SHORT_NAME_FRAGMENTS = SENDER_RECEIVER_INTERFACESHORT_NAME_FRAGMENTS.lay(s, out bool bTemp36);
                            
                    // The out flag from SENDER_RECEIVER_INTERFACESHORT_NAME_FRAGMENTS.lay controls
                    // whether the end tag is checked, just as bTemp35 did for SHORT-NAME.
                    if (bTemp36)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(23);
                         
                        // The end form is 22 units: a 32-bit read of units 0 and 1, then the five
                        // start constants at +2, +6, +10, +14 and +18.
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            23081287397408851 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 18296208496590932 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) | 19703441647796301 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))) | 21673878153658450 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1))) | 23362783849349189 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) << 1)))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 22;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                // Each child is tried exactly once, at its own position in the sequence. A child
                // that appears out of order, or a repeat of one already read, is not consumed by
                // its slot here.
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";

                // LONG-NAME: a count of 11 and an advance of 10. 64-bit reads at +1 and +5 and a
                // 16-bit read at +9 cover units 1 to 9.
                s.__n25847212264bcb4a2fbc2383(11);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 76 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (19985058359083084 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 21673852384706605 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | (69 - *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(10))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 10;

                    //   Get a content item.  
                    zBP.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bool bTemp37);
                            
                    // When MULTILANGUAGE_LONG_NAME.aeo reports true, the 11-unit end form is
                    // checked. When it reports false, the slot ends after that call.
                    if (bTemp37)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(12);
                         
                        // The end form for LONG-NAME: a 32-bit read, 64-bit reads at +2 and +6,
                        // and a 16-bit read at +10, so units 0 to 10 and an advance of 11.
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            19985058359083084 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 21673852384706605 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) | 
                            (69 - *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 11;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";

                // DESC is the shortest child tag: a count of 6. One 64-bit read at +1 covers units
                // 1 to 4, and with unit 0 gives the advance of 5.
                s.__n25847212264bcb4a2fbc2383(6);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 68 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (18859179926421572 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(5))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 5;

                    //   Get a content item.  
                    zBP.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bool bTemp38);
                            
                    if (bTemp38)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(7);
                         
                        // The DESC end form is six units: the 32-bit read plus one 64-bit read at
                        // +2, which reuses the start constant.
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            18859179926421572 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("DESC");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 6;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";

                // CATEGORY: a count of 10 and an advance of 9. Two 64-bit reads at +1 and +5 cover
                // units 1 to 8.
                s.__n25847212264bcb4a2fbc2383(10);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 67 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (19422134174548035 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 25051625119744071 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(9))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 9;

                    //   Get a content item.  
                    zBP.m_CATEGORY = CATEGORY_STRING.afb(s, out bool bTemp39);
                            
                    if (bTemp39)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(11);
                         
                        // The CATEGORY end tag takes 10 units: the 32-bit read and the two start
                        // constants moved to +2 and +6.
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            19422134174548035 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 25051625119744071 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 10;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";

                // ADMIN-DATA: a count of 12 and an advance of 11. 64-bit reads at +1 and +5 and a
                // 32-bit read at +9 cover units 1 to 10.
                s.__n25847212264bcb4a2fbc2383(12);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 65 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (20548004016816193 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 18296165546917966 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | (4259924 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 11;

                    //   Get a content item.  
                    zBP.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bool bTemp40);
                            
                    if (bTemp40)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(13);
                         
                        // The end form takes 12 units. A mismatch is reported with ADMIN-DATA, and
                        // the position then advances by 12.
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            20548004016816193 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 18296165546917966 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) | 
                            (4259924 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";

                // INTRODUCTION: a count of 14 and an advance of 13. Three 64-bit reads at +1, +5
                // and +9 cover units 1 to 12.
                s.__n25847212264bcb4a2fbc2383(14);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 73 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (23081308872638537 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 18859188516290639 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | 21955387490631764 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(13))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 13;

                    //   Get a content item.  
                    zBP.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bool bTemp41);
                            
                    // The value from DOCUMENTATION_BLOCK.afx is assigned before the flag is
                    // tested, so m_INTRODUCTION is set even when the end tag is not scanned here.
                    if (bTemp41)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(15);
                         
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            23081308872638537 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 18859188516290639 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) | 21955387490631764 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 14;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";

                // ANNOTATIONS: a count of 13 and an advance of 12. 64-bit reads at +1 and +5, a
                // 32-bit read at +9 and a 16-bit read at +11 cover units 1 to 11.
                s.__n25847212264bcb4a2fbc2383(13);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 65 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (22236858172702785 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 20548034081390676 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | (5111887 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)))) | (83 - *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 11) << 1)))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(12))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 12;

                    //   Get a content item.  
                    zBP.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bool bTemp42);
                            
                    if (bTemp42)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(14);
                         
                        // The ANNOTATIONS end form takes 13 units, with each start read shifted
                        // one unit later.
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            22236858172702785 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 20548034081390676 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) | (5111887 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)))) | (83 - *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12) << 1))))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 13;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";

                // VARIATION-POINT: a count of 17 and an advance of 16. Three 64-bit reads (+1, +5,
                // +9), a 32-bit read at +13 and a 16-bit read at +15 cover units 1 to 15.
                s.__n25847212264bcb4a2fbc2383(17);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 86 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (20548025491456086 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 22236836698259521 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | 22236866760474702 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1))) | (5111881 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)))) | (84 - *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 15) << 1)))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(16))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 16;

                    //   Get a content item.  
                    zBP.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bool bTemp43);
                            
                    if (bTemp43)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(18);
                         
                        // The end form takes 17 units. The position then moves by 17 whether or
                        // not the mismatch call was made, as long as that call returns.
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            20548025491456086 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 22236836698259521 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) | 22236866760474702 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))) | (5111881 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)))) | (84 - *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 16) << 1))))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 17;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICYS";

                // BLUEPRINT-POLICYS: a count of 19 and an advance of 18. Four 64-bit reads cover
                // units 1 to 16, and a 16-bit read at +17 covers the last unit.
                s.__n25847212264bcb4a2fbc2383(19);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 66 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (19422138470236226 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 21955361721417808 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | 22236866760474708 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1))) | 25051560694841420 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1))) | (83 - *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) << 1)))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(18))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 18;

                    //   Get a content item.  
                    zBP.m_BLUEPRINT_POLICYS = SENDER_RECEIVER_INTERFACEBLUEPRINT_POLICYS.lba(s, out bool bTemp44);
                            
                    if (bTemp44)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(20);
                         
                        // The end form takes 19 units. The trailing 16-bit read now sits at +18.
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            19422138470236226 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 21955361721417808 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) | 22236866760474708 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))) | 25051560694841420 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1))) | (83 - *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) << 1))))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICYS");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 19;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-PATTERN";

                // SHORT-NAME-PATTERN: a count of 20 and an advance of 19. Its first two 64-bit
                // constants are the same as those in the SHORT-NAME test. Four 64-bit reads and a
                // 32-bit read at +17 cover units 1 to 18.
                s.__n25847212264bcb4a2fbc2383(20);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 83 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (23081287397408851 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 18296208496590932 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | 22518191414902861 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1))) | 19422134175793217 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1))) | (5111890 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) << 1)))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(19))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 19;

                    //   Get a content item.  
                    zBP.m_SHORT_NAME_PATTERN = STRING.aee(s, out bool bTemp45);
                            
                    // STRING.aee parses the content. The 20-unit end form is checked only when
                    // that call reports true.
                    if (bTemp45)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(21);
                         
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            23081287397408851 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 18296208496590932 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) | 22518191414902861 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))) | 19422134175793217 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1))) | (5111890 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) << 1))))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-PATTERN");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 20;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IS-SERVICE";

                // IS-SERVICE: a count of 12 and an advance of 11. 64-bit reads at +1 and +5 and a
                // 32-bit read at +9 cover units 1 to 10.
                s.__n25847212264bcb4a2fbc2383(12);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 73 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (23362616345952329 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 20548042672439365 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | (4522051 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 11;

                    //   Get a content item.  
                    zBP.m_IS_SERVICE = BOOLEAN.nvw(s, out bool bTemp46);
                            
                    // BOOLEAN.nvw has already stored its result in m_IS_SERVICE when this flag is
                    // tested.
                    if (bTemp46)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(13);
                         
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            23362616345952329 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 20548042672439365 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) | (4522051 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("IS-SERVICE");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "NAMESPACES";

                // NAMESPACES has the same lengths as IS-SERVICE, 11 units to start and 12 to end.
                // It is told apart by the single-unit test at +1 and the constants.
                s.__n25847212264bcb4a2fbc2383(12);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 78 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (19422104109776974 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 18859102617731155 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | (5439557 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 11;

                    //   Get a content item.  
                    zBP.m_NAMESPACES = SENDER_RECEIVER_INTERFACENAMESPACES.lbc(s, out bool bTemp47);
                            
                    if (bTemp47)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(13);
                         
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            19422104109776974 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 18859102617731155 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) | 
                            (5439557 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("NAMESPACES");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SERVICE-KIND";

                // SERVICE-KIND: a count of 14 and an advance of 13. Three 64-bit reads at +1, +5
                // and +9 cover units 1 to 12.
                s.__n25847212264bcb4a2fbc2383(14);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 83 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (24207200188956755 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 12666670309113929 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | 19140633428557899 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(13))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 13;

                    //   Get a content item.  
                    zBP.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.oev(s, out bool bTemp48);
                            
                    if (bTemp48)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(15);
                         
                        // The end form takes 14 units. A mismatch is reported with SERVICE-KIND.
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            24207200188956755 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 12666670309113929 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) | 19140633428557899 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("SERVICE-KIND");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 14;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DATA-ELEMENTS";

                // DATA-ELEMENTS: a count of 15 and an advance of 14. Three 64-bit reads cover
                // units 1 to 12, and a 16-bit read at +13 covers the last.
                s.__n25847212264bcb4a2fbc2383(15);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 68 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (18296234267705412 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 19422099815071789 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | 23644233055666253 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1))) | (83 - *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(14))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 14;

                    //   Get a content item.  
                    zBP.m_DATA_ELEMENTS = SENDER_RECEIVER_INTERFACEDATA_ELEMENTS.lbe(s, out bool bTemp49);
                            
                    if (bTemp49)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(16);
                         
                        // The end form takes 15 units. The trailing 16-bit read moves to +14.
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            18296234267705412 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 19422099815071789 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) | 23644233055666253 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))) | (83 - *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1))))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("DATA-ELEMENTS");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 15;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INVALIDATION-POLICYS";

                // INVALIDATION-POLICYS: a count of 22 and an advance of 21, the same lengths as
                // SHORT-NAME-FRAGMENTS. Five 64-bit reads at +1 to +17 cover units 1 to 20.
                s.__n25847212264bcb4a2fbc2383(22);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 73 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (18296242858491977 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 18296165548752972 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | 21955387490631764 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1))) | 21392437537669165 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1))) | 23362805323464777 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) << 1))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(21))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 21;

                    //   Get a content item.  
                    zBP.m_INVALIDATION_POLICYS = SENDER_RECEIVER_INTERFACEINVALIDATION_POLICYS.lbg(s, out bool bTemp50);
                            
                    if (bTemp50)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(23);
                         
                        // The end form takes 22 units. Five 64-bit reads from +2 to +18 follow the
                        // leading 32-bit read.
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            18296242858491977 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 18296165548752972 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) | 21955387490631764 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))) | 21392437537669165 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1))) | 23362805323464777 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) << 1)))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("INVALIDATION-POLICYS");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 22;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                s.__n5e747b5623309ecb8547ce49();
            
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "META-DATA-ITEM-SETS";

                // META-DATA-ITEM-SETS, the last slot: a count of 21 and an advance of 20. Four
                // 64-bit reads, a 32-bit read at +17 and a 16-bit read at +19 cover units 1 to 19.
                s.__n25847212264bcb4a2fbc2383(21);
            
                if (60 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) && 77 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)))
                    && (18296234267967565 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) | 23644177221025837 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) | 23644211579256897 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1))) | 23362616345559109 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1))) | (5505093 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) << 1)))) | (83 - *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 19) << 1)))) | 0) == 0 && s.__nc8d19c0233e2ff22d8e08c18(20))
                {

                    s.__nfbf985a0b409cfd823ca7453 += 20;

                    //   Get a content item.  
                    zBP.m_META_DATA_ITEM_SETS = SENDER_RECEIVER_INTERFACEMETA_DATA_ITEM_SETS.lbi(s, out bool bTemp51);
                            
                    if (bTemp51)
                    {
                             
                        s.__n25847212264bcb4a2fbc2383(22);
                         
                        // The end form takes 21 units. After it, the single-unit test or
                        // s.__nf4a8642634f5dd9ed1159f35 finishes the child, just as in every
                        // earlier slot.
                        if ((3080252 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) |
                            18296234267967565 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) | 23644177221025837 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) | 23644211579256897 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))) | 23362616345559109 - *((long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1))) | (5505093 - *((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) << 1)))) | (83 - *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 20) << 1))))) != 0)
                        {
                             
                            s.__ne0e72642323c3b9944a1ee93("META-DATA-ITEM-SETS");
 
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 21;

                        if (62 == *((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))))
                        {

                            s.__nfbf985a0b409cfd823ca7453++;

                        }
                        else
                        {

                            s.__nf4a8642634f5dd9ed1159f35();

                        }

                    
                    }
                
                }
                 
                // This final pop brings the index back to the value it had before SHORT-NAME was
                // pushed, so a parent sees the same depth it passed in.
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;

                // A last scanner call after the final slot. Whatever follows the children,
                // including this element's own end tag, is not consumed by lbj.
                s.__n5e747b5623309ecb8547ce49();


            }
            else
            {

                // When no children follow, this single call is all that runs after the start tag.
                // Every child field stays at its default.
                s.__n5e747b5623309ecb8547ce49();

            }

            // The object is returned whether or not any optional children were found. Any
            // exception thrown above means no object reaches the caller.
            return zBP;

        }

    }
}
