/*
 * Converts BSW_INTERNAL_TRIGGERING_POINT objects to and from XML text. ToXml writes a start tag
 * with optional S, T and UUID attributes, then each non-null child element in a fixed order, then
 * the end tag. FromXml wraps the text in a SmartXml scanner, and FromXml_C01 parses attributes and
 * children back into a new object. Parsing reads the scanner buffer directly through Read16,
 * Read32 and Read64, matches names by comparing packed code units against constants, and advances
 * s.Position by the matched length. Children must appear in the order ToXml_C01 writes them, and
 * each child type's FromXml_C01 starts just after its tag name.
 */
using SmartXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGERING_POINT;
using ValreRex.Xml.Helper;

using System;

namespace ValreRex.ASLL {
    public partial class BSW_INTERNAL_TRIGGERING_POINT : ARIdentifiable {
        // -------------------- BSW_INTERNAL_TRIGGERING_POINT sub nodes ---------------------
        protected BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// A null field means the element is absent: ToXml_C01 writes a child only when its field
        /// is non-null, and FromXml_C01 leaves the field null unless the matching child tag is
        /// found at its slot.
        /// </summary>
        protected SW_IMPL_POLICY_ENUM m_SW_IMPL_POLICY;
        protected VARIATION_POINT m_VARIATION_POINT;
        #region properties

        /// <summary>
        /// The accessors do no validation, so assigning null here drops the element from the next
        /// ToXml_C01 output.
        /// </summary>
        public BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        public SW_IMPL_POLICY_ENUM SW_IMPL_POLICY {
            get {
                return m_SW_IMPL_POLICY;
            }
            set {
                m_SW_IMPL_POLICY = value;
            }
        }
        public VARIATION_POINT VARIATION_POINT {
            get {
                return m_VARIATION_POINT;
            }
            set {
                m_VARIATION_POINT = value;
            }
        }

        #endregion
        /// <summary>
        /// Writes the element and then a line break, so the element ends on its own line. The call
        /// on d.h.oop comes before any work here and in FromXml, but the internal _C01 methods do
        /// not make it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.LoadDlls();
            ToXml_C01(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void ToXml_C01(XmlStreamWriter sbXml, string sTag, string sType) {
            // Sizes the buffer up front from the tag and attribute lengths, reserving eight units
            // per attribute character. For example, with a 10-character tag and all three
            // attributes null, the result is 5+10+5+5+8+29+12 = 74.
            int nLength = 5 + sTag.Length + 5 + (m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0) + 8 + (m_UUID!=null?m_UUID.Length*8:0) + 29+ 12;
            sbXml.EnsureCapacity((uint)nLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller expects a different type than
            // this one, so that reading the output can still identify the concrete type.
            if ( sType != "BSW-INTERNAL-TRIGGERING-POINT") {
                sbXml.Write(" xsi:type=\"BSW-INTERNAL-TRIGGERING-POINT\"");
            }
            // Null attributes are left out entirely, while an empty string still writes the
            // attribute with an empty value. Values go through WriteXmlEscaped, so markup
            // characters in them do not break the tag.
            if (m_S!=null) {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T!=null) {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_UUID!=null) {
                sbXml.Write(" UUID=\"");
                sbXml.WriteXmlEscaped(m_UUID);
                sbXml.Write('"');
            }
            // The start tag is closed and followed by a line break before any child is written.
            sbXml.Write('>', '\r', '\n');
            // The children are written in the same sequence that FromXml_C01 expects. The parser
            // reads them strictly in order, so changing the order here means changing it there
            // too. The parser also throws when SHORT-NAME is missing from an element that has
            // content.
            if (m_SHORT_NAME!=null) {
                m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS!=null) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null) {
                m_LONG_NAME.ToXml(sbXml,"LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC!=null) {
                m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY!=null) {
                m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
            }
            if (m_ADMIN_DATA!=null) {
                m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
            }
            if (m_INTRODUCTION!=null) {
                m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS!=null) {
                m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
            }
            if (m_SW_IMPL_POLICY!=null) {
                m_SW_IMPL_POLICY.ToXml(sbXml,"SW-IMPL-POLICY","SW-IMPL-POLICY-ENUM");
            }
            if (m_VARIATION_POINT!=null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // Closes the element with the same sTag that the caller used for the start tag.
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Builds a scanner over the whole string and parses one element with it. The using block
        /// disposes the scanner once parsing ends. The end-tag flag goes into bTmpDummy and is not
        /// used.
        /// </summary>
        public static BSW_INTERNAL_TRIGGERING_POINT FromXml(string sXml) {
            d.h.oop.LoadDlls();
            using(SmartXml s = new SmartXml(sXml, "BSW-INTERNAL-TRIGGERING-POINT", false)) {
                bool bTmpDummy;
                return FromXml_C01(s,out bTmpDummy);
            }
        }
        /// <summary>
        /// The buffer is addressed in two-byte units counted from s.Position. Read16 reads one
        /// unit, Read32 reads two and Read64 reads four, so Read32(s, 9) covers units 9 and 10, and
        /// Read64(s, 5) covers units 5 to 8.
        /// </summary>
        private static unsafe ushort Read16(SmartXml s, uint nOffset) {
            return *(ushort*)((byte*)(void*)s.Buffer + (s.Position + nOffset) * 2ul);
        }
        private static unsafe uint Read32(SmartXml s, uint nOffset) {
            return *(uint*)((byte*)(void*)s.Buffer + (s.Position + nOffset) * 2ul);
        }
        private static unsafe long Read64(SmartXml s, uint nOffset) {
            return *(long*)((byte*)(void*)s.Buffer + (s.Position + nOffset) * 2ul);
        }
        /// <summary>
        /// Expects the scanner to be positioned just after the element name, and returns a new
        /// object. bScanEndTag tells the caller whether an end tag follows for it to check. It
        /// stays true when the start tag ends at 0x3E; otherwise it takes the result of
        /// ScanEndOfEmptyTag.
        /// </summary>
        internal static BSW_INTERNAL_TRIGGERING_POINT FromXml_C01(SmartXml s,out bool bScanEndTag) {
            var oTarget=new BSW_INTERNAL_TRIGGERING_POINT();
            // These three flags record which attributes were already read, so that a repeated
            // attribute can be rejected.
            bool __S=false;
            bool __T=false;
            bool __UUID=false;
            // Each pass either consumes one attribute and continues, or leaves the loop when the
            // start tag ends.
            for (;;) {
                s.SkipSpacesAndComments();
                s.AllowXmlTokenLength(5);
                // The attribute name being tested is stored on the scanner before each check; it
                // is cleared to null once the attribute loop ends.
                s.__sTokenForErrors="S";
                // Compares two units at once. On a match the scanner advances by those two units
                // and ScanXmlAttValue reads the quoted value.
                if (Read32(s, 0) == 3997779u) {
                    s.Position += 2u;
                    // A second S attribute in the same start tag throws E0029 before its value is
                    // read, so the first value is never overwritten.
                    if (__S) {
                        throw new XmlScanException(Error.E0029_AttributeAlreadyReferenced, "S", s.__sXml);
                    }
                    oTarget.m_S = s.ScanXmlAttValue();
                    __S = true;
                    continue;
                }

                s.__sTokenForErrors="T";
                if (Read32(s, 0) == 3997780u) {
                    s.Position += 2u;
                    if (__T) {
                        throw new XmlScanException(Error.E0029_AttributeAlreadyReferenced, "T", s.__sXml);
                    }
                    oTarget.m_T = s.ScanXmlAttValue();
                    __T = true;
                    continue;
                }

                s.__sTokenForErrors="UUID";
                // The single-unit test rejects most input cheaply. Each difference term is zero
                // only on an exact match, so the OR is zero only when units 0 to 3 and unit 4 all
                // match. That is five units, which is the advance taken next.
                if (Read16(s, 0) == 0x55 &&
                    ((Read64(s, 0) - 19140611954507861L) |
                     (long)(uint)(Read16(s, 4) - 61)) == 0L) {
                    s.Position += 5u;
                    if (__UUID) {
                        throw new XmlScanException(Error.E0029_AttributeAlreadyReferenced, "UUID", s.__sXml);
                    }
                    oTarget.m_UUID = s.ScanXmlAttValue();
                    __UUID = true;
                    continue;
                }

                // The loop ends at a 0x3E unit, or at 0x2F followed by 0x3E. Any other token is
                // passed to SkipXmlAttribute, so attributes the loop does not recognize are
                // dropped rather than rejected.
                if (Read16(s, 0) == 0x3E ||
                    Read16(s, 0) == 0x2F && Read16(s, 1) == 0x3E) {
                    break;
                }
                s.SkipXmlAttribute();
            }
            s.__sTokenForErrors=null;
            bScanEndTag=true;
            // Steps past the single closing unit. Otherwise ScanEndOfEmptyTag consumes the rest
            // and decides whether any content and end tag follow.
            if (Read16(s, 0) == 0x3E) {
                 s.Position++;
            }
            else {
                 bScanEndTag=s.ScanEndOfEmptyTag();
            }
            // Children are read only when bScanEndTag is true. In the other branch the object
            // returns with its attributes alone, and the SHORT-NAME requirement is not applied.
            if ( bScanEndTag) {
                s.SkipSpacesAndComments();
                // Every child slot follows the same pattern: push the expected name onto TagStack
                // one level deeper, try to match it, then pop it whether or not it matched, so
                // TagDepth is the same before and after each slot.
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "SHORT-NAME";
                // The allowed length is set before the compare reads ahead. Here 12 is allowed,
                // and the compare spans 11 units.
                s.AllowXmlTokenLength(12);
                // Unit 1 is checked on its own as an early reject, even though Read64(s, 1) covers
                // it again. The three reads cover units 1 to 4, 5 to 8, and 9 to 10; together with
                // unit 0 that is 11 units, the advance used below.
                if (Read16(s, 0) == 60 &&
                    Read16(s, 1) == 83 &&
                    ((Read64(s, 1) - 23081287397408851L) |
                     (Read64(s, 5) - 18296208496590932L) |
                     (long)(Read32(s, 9) - 4522061u)) == 0L &&
                    s.HasAllowedXmlTokenLength(11u)) {
                    s.Position += 11u; // Length of found token
                    bool bScanEndTag_IDENTIFIER;
                    // The child parser reports through its out flag whether this method must still
                    // check the child's end tag.
                    oTarget.m_SHORT_NAME = IDENTIFIER.FromXml_C01(s, out bScanEndTag_IDENTIFIER);
                    if ( bScanEndTag_IDENTIFIER) {
                        s.AllowXmlTokenLength(13);
                        // The end tag has a two-unit prefix, so the offsets shift by one compared
                        // with the start tag. Units 0 to 1, 2 to 5, 6 to 9 and 10 to 11 make 12
                        // units, which matches the advance below. Any mismatch calls
                        // ThrowScanEndTagException.
                        if (((long)(Read32(s, 0) - 3080252u) |
                             (Read64(s, 2) - 23081287397408851L) |
                             (Read64(s, 6) - 18296208496590932L) |
                             (long)(Read32(s, 10) - 4522061u)) != 0L) {
                            s.ThrowScanEndTagException("SHORT-NAME");
                        }
                        s.Position += 12u; // Length of "</SHORT-NAME"
                        // A 0x3E right after the name is stepped past directly; otherwise
                        // ScanEndOfOpenTag consumes the rest of the end tag.
                        if (Read16(s, 0) == 0x3E) {
                            s.Position++;
                        } else {
                            s.ScanEndOfOpenTag();
                        }
                    }
                } else {
                    // SHORT-NAME is the only child that must be present. Every later slot silently
                    // skips when its tag is not found at the current position.
                    throw new XmlScanException(Error.E0009_MissingTag, "SHORT-NAME", s.__sXml);
                }
                // The skip after the pop moves the position onto the next child's tag before that
                // slot is matched.
                s.TagDepth--;
                s.SkipSpacesAndComments();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENTS";
                s.AllowXmlTokenLength(22);
                // This child is optional: when it does not match, nothing is consumed and the
                // field stays null. The five reads cover units 1 to 20, which gives 21 units
                // including unit 0.
                if (Read16(s, 0) == 60 &&
                    Read16(s, 1) == 83 &&
                    ((Read64(s, 1) - 23081287397408851L) |
                     (Read64(s, 5) - 18296208496590932L) |
                     (Read64(s, 9) - 19703441647796301L) |
                     (Read64(s, 13) - 21673878153658450L) |
                     (Read64(s, 17) - 23362783849349189L)) == 0L &&
                    s.HasAllowedXmlTokenLength(21u)) {
                    s.Position += 21u; // Length of found token
                    bool bScanEndTag_BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS;
                    oTarget.m_SHORT_NAME_FRAGMENTS = BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS.FromXml_C01(s, out bScanEndTag_BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS);
                    if ( bScanEndTag_BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS) {
                        s.AllowXmlTokenLength(23);
                        // Units 0 to 1 plus five four-unit reads starting at unit 2 reach unit 21,
                        // which gives the 22 units advanced below.
                        if (((long)(Read32(s, 0) - 3080252u) |
                             (Read64(s, 2) - 23081287397408851L) |
                             (Read64(s, 6) - 18296208496590932L) |
                             (Read64(s, 10) - 19703441647796301L) |
                             (Read64(s, 14) - 21673878153658450L) |
                             (Read64(s, 18) - 23362783849349189L)) != 0L) {
                            s.ThrowScanEndTagException("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22u; // Length of "</SHORT-NAME-FRAGMENTS"
                        if (Read16(s, 0) == 0x3E) {
                            s.Position++;
                        } else {
                            s.ScanEndOfOpenTag();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipSpacesAndComments();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "LONG-NAME";
                s.AllowXmlTokenLength(11);
                // The reads cover units 1 to 4, 5 to 8 and unit 9, for a length of 10. The end-tag
                // check below shifts each offset by one and adds the two-unit prefix, giving 11.
                if (Read16(s, 0) == 60 &&
                    Read16(s, 1) == 76 &&
                    ((Read64(s, 1) - 19985058359083084L) |
                     (Read64(s, 5) - 21673852384706605L) |
                     (long)(uint)(Read16(s, 9) - 69)) == 0L &&
                    s.HasAllowedXmlTokenLength(10u)) {
                    s.Position += 10u; // Length of found token
                    bool bScanEndTag_MULTILANGUAGE_LONG_NAME;
                    oTarget.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_C01(s, out bScanEndTag_MULTILANGUAGE_LONG_NAME);
                    if ( bScanEndTag_MULTILANGUAGE_LONG_NAME) {
                        s.AllowXmlTokenLength(12);
                        if (((long)(Read32(s, 0) - 3080252u) |
                             (Read64(s, 2) - 19985058359083084L) |
                             (Read64(s, 6) - 21673852384706605L) |
                             (long)(uint)(Read16(s, 10) - 69)) != 0L) {
                            s.ThrowScanEndTagException("LONG-NAME");
                        }
                        s.Position += 11u; // Length of "</LONG-NAME"
                        if (Read16(s, 0) == 0x3E) {
                            s.Position++;
                        } else {
                            s.ScanEndOfOpenTag();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipSpacesAndComments();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "DESC";
                s.AllowXmlTokenLength(6);
                // A single Read64 over units 1 to 4 gives 5 units. The end tag uses units 0 to 1
                // plus 2 to 5, which gives 6.
                if (Read16(s, 0) == 60 &&
                    Read16(s, 1) == 68 &&
                    Read64(s, 1) - 18859179926421572L == 0L &&
                    s.HasAllowedXmlTokenLength(5u)) {
                    s.Position += 5u; // Length of found token
                    bool bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
                    oTarget.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_C01(s, out bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
                    if ( bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH) {
                        s.AllowXmlTokenLength(7);
                        if (((long)(Read32(s, 0) - 3080252u) |
                             (Read64(s, 2) - 18859179926421572L)) != 0L) {
                            s.ThrowScanEndTagException("DESC");
                        }
                        s.Position += 6u; // Length of "</DESC"
                        if (Read16(s, 0) == 0x3E) {
                            s.Position++;
                        } else {
                            s.ScanEndOfOpenTag();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipSpacesAndComments();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "CATEGORY";
                s.AllowXmlTokenLength(10);
                // Units 1 to 8 in two reads give 9 units, and the end tag gives 10.
                if (Read16(s, 0) == 60 &&
                    Read16(s, 1) == 67 &&
                    ((Read64(s, 1) - 19422134174548035L) |
                     (Read64(s, 5) - 25051625119744071L)) == 0L &&
                    s.HasAllowedXmlTokenLength(9u)) {
                    s.Position += 9u; // Length of found token
                    bool bScanEndTag_CATEGORY_STRING;
                    oTarget.m_CATEGORY = CATEGORY_STRING.FromXml_C01(s, out bScanEndTag_CATEGORY_STRING);
                    if ( bScanEndTag_CATEGORY_STRING) {
                        s.AllowXmlTokenLength(11);
                        if (((long)(Read32(s, 0) - 3080252u) |
                             (Read64(s, 2) - 19422134174548035L) |
                             (Read64(s, 6) - 25051625119744071L)) != 0L) {
                            s.ThrowScanEndTagException("CATEGORY");
                        }
                        s.Position += 10u; // Length of "</CATEGORY"
                        if (Read16(s, 0) == 0x3E) {
                            s.Position++;
                        } else {
                            s.ScanEndOfOpenTag();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipSpacesAndComments();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "ADMIN-DATA";
                s.AllowXmlTokenLength(12);
                // Units 1 to 4, 5 to 8 and 9 to 10 give 11, the same spans as the SHORT-NAME slot
                // but with different constants.
                if (Read16(s, 0) == 60 &&
                    Read16(s, 1) == 65 &&
                    ((Read64(s, 1) - 20548004016816193L) |
                     (Read64(s, 5) - 18296165546917966L) |
                     (long)(Read32(s, 9) - 4259924u)) == 0L &&
                    s.HasAllowedXmlTokenLength(11u)) {
                    s.Position += 11u; // Length of found token
                    bool bScanEndTag_ADMIN_DATA;
                    oTarget.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_C01(s, out bScanEndTag_ADMIN_DATA);
                    if ( bScanEndTag_ADMIN_DATA) {
                        s.AllowXmlTokenLength(13);
                        if (((long)(Read32(s, 0) - 3080252u) |
                             (Read64(s, 2) - 20548004016816193L) |
                             (Read64(s, 6) - 18296165546917966L) |
                             (long)(Read32(s, 10) - 4259924u)) != 0L) {
                            s.ThrowScanEndTagException("ADMIN-DATA");
                        }
                        s.Position += 12u; // Length of "</ADMIN-DATA"
                        if (Read16(s, 0) == 0x3E) {
                            s.Position++;
                        } else {
                            s.ScanEndOfOpenTag();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipSpacesAndComments();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "INTRODUCTION";
                s.AllowXmlTokenLength(14);
                // Three four-unit reads cover units 1 to 12, giving 13. The end tag gives 14.
                if (Read16(s, 0) == 60 &&
                    Read16(s, 1) == 73 &&
                    ((Read64(s, 1) - 23081308872638537L) |
                     (Read64(s, 5) - 18859188516290639L) |
                     (Read64(s, 9) - 21955387490631764L)) == 0L &&
                    s.HasAllowedXmlTokenLength(13u)) {
                    s.Position += 13u; // Length of found token
                    bool bScanEndTag_DOCUMENTATION_BLOCK;
                    oTarget.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_C01(s, out bScanEndTag_DOCUMENTATION_BLOCK);
                    if ( bScanEndTag_DOCUMENTATION_BLOCK) {
                        s.AllowXmlTokenLength(15);
                        if (((long)(Read32(s, 0) - 3080252u) |
                             (Read64(s, 2) - 23081308872638537L) |
                             (Read64(s, 6) - 18859188516290639L) |
                             (Read64(s, 10) - 21955387490631764L)) != 0L) {
                            s.ThrowScanEndTagException("INTRODUCTION");
                        }
                        s.Position += 14u; // Length of "</INTRODUCTION"
                        if (Read16(s, 0) == 0x3E) {
                            s.Position++;
                        } else {
                            s.ScanEndOfOpenTag();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipSpacesAndComments();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "ANNOTATIONS";
                s.AllowXmlTokenLength(13);
                // The spans are 1 to 4, 5 to 8, 9 to 10 and unit 11, giving 12. The end tag gives
                // 13.
                if (Read16(s, 0) == 60 &&
                    Read16(s, 1) == 65 &&
                    ((Read64(s, 1) - 22236858172702785L) |
                     (Read64(s, 5) - 20548034081390676L) |
                     (long)(Read32(s, 9) - 5111887u) |
                     (long)(uint)(Read16(s, 11) - 83)) == 0L &&
                    s.HasAllowedXmlTokenLength(12u)) {
                    s.Position += 12u; // Length of found token
                    bool bScanEndTag_ANNOTATIONS;
                    oTarget.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_C01(s, out bScanEndTag_ANNOTATIONS);
                    if ( bScanEndTag_ANNOTATIONS) {
                        s.AllowXmlTokenLength(14);
                        if (((long)(Read32(s, 0) - 3080252u) |
                             (Read64(s, 2) - 22236858172702785L) |
                             (Read64(s, 6) - 20548034081390676L) |
                             (long)(Read32(s, 10) - 5111887u) |
                             (long)(uint)(Read16(s, 12) - 83)) != 0L) {
                            s.ThrowScanEndTagException("ANNOTATIONS");
                        }
                        s.Position += 13u; // Length of "</ANNOTATIONS"
                        if (Read16(s, 0) == 0x3E) {
                            s.Position++;
                        } else {
                            s.ScanEndOfOpenTag();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipSpacesAndComments();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "SW-IMPL-POLICY";
                s.AllowXmlTokenLength(16);
                // The spans are 1 to 4, 5 to 8, 9 to 12 and 13 to 14, giving 15. The end tag gives
                // 16.
                if (Read16(s, 0) == 60 &&
                    Read16(s, 1) == 83 &&
                    ((Read64(s, 1) - 20547866579107923L) |
                     (Read64(s, 5) - 12666700374736973L) |
                     (Read64(s, 9) - 20547999722569808L) |
                     (long)(Read32(s, 13) - 5832771u)) == 0L &&
                    s.HasAllowedXmlTokenLength(15u)) {
                    s.Position += 15u; // Length of found token
                    bool bScanEndTag_SW_IMPL_POLICY_ENUM;
                    oTarget.m_SW_IMPL_POLICY = SW_IMPL_POLICY_ENUM.FromXml_C01(s, out bScanEndTag_SW_IMPL_POLICY_ENUM);
                    if ( bScanEndTag_SW_IMPL_POLICY_ENUM) {
                        s.AllowXmlTokenLength(17);
                        if (((long)(Read32(s, 0) - 3080252u) |
                             (Read64(s, 2) - 20547866579107923L) |
                             (Read64(s, 6) - 12666700374736973L) |
                             (Read64(s, 10) - 20547999722569808L) |
                             (long)(Read32(s, 14) - 5832771u)) != 0L) {
                            s.ThrowScanEndTagException("SW-IMPL-POLICY");
                        }
                        s.Position += 16u; // Length of "</SW-IMPL-POLICY"
                        if (Read16(s, 0) == 0x3E) {
                            s.Position++;
                        } else {
                            s.ScanEndOfOpenTag();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipSpacesAndComments();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "VARIATION-POINT";
                s.AllowXmlTokenLength(17);
                // This is the last child slot. The spans are 1 to 4, 5 to 8, 9 to 12, 13 to 14 and
                // unit 15, giving 16. The end tag gives 17.
                if (Read16(s, 0) == 60 &&
                    Read16(s, 1) == 86 &&
                    ((Read64(s, 1) - 20548025491456086L) |
                     (Read64(s, 5) - 22236836698259521L) |
                     (Read64(s, 9) - 22236866760474702L) |
                     (long)(Read32(s, 13) - 5111881u) |
                     (long)(uint)(Read16(s, 15) - 84)) == 0L &&
                    s.HasAllowedXmlTokenLength(16u)) {
                    s.Position += 16u; // Length of found token
                    bool bScanEndTag_VARIATION_POINT;
                    oTarget.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_C01(s, out bScanEndTag_VARIATION_POINT);
                    if ( bScanEndTag_VARIATION_POINT) {
                        s.AllowXmlTokenLength(18);
                        if (((long)(Read32(s, 0) - 3080252u) |
                             (Read64(s, 2) - 20548025491456086L) |
                             (Read64(s, 6) - 22236836698259521L) |
                             (Read64(s, 10) - 22236866760474702L) |
                             (long)(Read32(s, 14) - 5111881u) |
                             (long)(uint)(Read16(s, 16) - 84)) != 0L) {
                            s.ThrowScanEndTagException("VARIATION-POINT");
                        }
                        s.Position += 17u; // Length of "</VARIATION-POINT"
                        if (Read16(s, 0) == 0x3E) {
                            s.Position++;
                        } else {
                            s.ScanEndOfOpenTag();
                        }
                    }
                }
                // After the last slot only whitespace and comments are skipped. Any remaining
                // content, including a child that appeared out of order and so matched no slot, is
                // left at the current position for the caller, which then checks this element's
                // end tag.
                s.TagDepth--;
                s.SkipSpacesAndComments();
            } else {
                // For an element with no content, only the space after the tag is skipped.
                s.SkipSpacesAndComments();                
            }
            return oTarget;
        }
    }
}
