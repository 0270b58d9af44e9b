/*
 * Converts a TD_EVENT_OPERATION object to and from its XML element. ToXml writes the start tag
 * with the optional S, T and UUID attributes, then each non-null child in a fixed order through
 * the child's own ToXml, then the end tag. FromXml wraps a string in an XmlStreamScanner and
 * passes it to FromStream. FromStream reads the attributes in a loop, then tests each child
 * element in that same fixed order, calls the child type's FromStream and checks the child's end
 * tag. The scanner's Position, Depth and TagStack are shared with every child parser, so each step
 * must leave Position just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_OPERATION;
namespace ValreRex.ASLL {
	public partial class TD_EVENT_OPERATION : ARIdentifiable {
		#region Declarations
        /// <summary>
        /// Each child-element field stays null when FromStream finds no matching element, and
        /// ToXmlString writes an element only for a non-null field, so null stands for an absent
        /// element in both directions.
        /// </summary>
        protected TD_EVENT_OPERATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;
        protected COMPONENT_IN_COMPOSITION_INSTANCE_REF m_COMPONENT_IREF;
        /// <summary>
        /// Held as a BOOLEAN object, not a bool, so a null field (element absent, nothing written)
        /// stays distinct from any parsed value.
        /// </summary>
        protected BOOLEAN m_IS_EXTERNAL;
        protected TD_EVENT_OPERATIONPORT_PROTOTYPE_BLUEPRINT_REF m_PORT_PROTOTYPE_BLUEPRINT_REF;
        protected TD_EVENT_OPERATIONPORT_REF m_PORT_REF;
        protected TD_EVENT_OPERATIONOPERATION_REF m_OPERATION_REF;
        protected TD_EVENT_OPERATION_TYPE_ENUM m_TD_EVENT_OPERATION_TYPE;
		#endregion

		#region Properties
        /// <summary>
        /// Each property reads and assigns its field directly, with no validation. Setting a
        /// property to null drops that element from the next ToXml output.
        /// </summary>
        public TD_EVENT_OPERATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION {
            get { return m_OCCURRENCE_EXPRESSION; }
            set { m_OCCURRENCE_EXPRESSION = value; }
        }
        public COMPONENT_IN_COMPOSITION_INSTANCE_REF COMPONENT_IREF {
            get { return m_COMPONENT_IREF; }
            set { m_COMPONENT_IREF = value; }
        }
        public BOOLEAN IS_EXTERNAL {
            get { return m_IS_EXTERNAL; }
            set { m_IS_EXTERNAL = value; }
        }
        public TD_EVENT_OPERATIONPORT_PROTOTYPE_BLUEPRINT_REF PORT_PROTOTYPE_BLUEPRINT_REF {
            get { return m_PORT_PROTOTYPE_BLUEPRINT_REF; }
            set { m_PORT_PROTOTYPE_BLUEPRINT_REF = value; }
        }
        public TD_EVENT_OPERATIONPORT_REF PORT_REF {
            get { return m_PORT_REF; }
            set { m_PORT_REF = value; }
        }
        public TD_EVENT_OPERATIONOPERATION_REF OPERATION_REF {
            get { return m_OPERATION_REF; }
            set { m_OPERATION_REF = value; }
        }
        /// <summary>
        /// This field is written last by ToXmlString and tested last by FromStream. Keep it last in
        /// both methods if the order ever changes.
        /// </summary>
        public TD_EVENT_OPERATION_TYPE_ENUM TD_EVENT_OPERATION_TYPE {
            get { return m_TD_EVENT_OPERATION_TYPE; }
            set { m_TD_EVENT_OPERATION_TYPE = value; }
        }
		#endregion

		#region Serialization Methods
		/// <summary>
		/// Serialize the TD_EVENT_OPERATION into XML
		/// </summary>
		/// <param name="sbXml">
        /// Out: The instance XML
        /// </param>
		/// <param name="sTag">
        /// The element tag
        /// </param>
		/// <param name="sType">
        /// The element xsi:type
        /// </param>
        public override void ToXml ( ValreRex.Xml.Helper.XmlStreamWriter sbXml
                                   , string sTag
                                   , string sType
                                   ) {
            Guard.Check();
            // ToXmlString writes the whole element, and ToXml only adds a CRLF after the end tag,
            // so the outer element ends on its own line.
            ToXmlString (sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        } // ToXml
   /// <summary>
   /// Writes the element without the trailing line break: attributes inside the start tag, then the
   /// children in a fixed order. FromStream tests children in exactly this order, so reordering
   /// here must be matched there.
   /// </summary>
   internal void ToXmlString ( ValreRex.Xml.Helper.XmlStreamWriter sbXml
                                      , string sTag
                                      , string sType) {
    int cbData;
           // Estimates the space for the start tag: fixed overheads, plus the tag length, plus
           // eight per character of each attribute that is present. For example, sTag
           // "TD-EVENT-OPERATION" (18 characters), no S or T, and a 36-character UUID give
           // 5+18+5+0+5+0+8+288+18+12 = 359.
           cbData = 5 + sTag.Length
                + 5 + (this.m_S == null ? 0 : m_S.Length * 8)
                + 5 + (this.m_T == null ? 0 : m_T.Length * 8)
                + 8 + (this.m_UUID == null ? 0 : m_UUID.Length * 8)
                + 18 + 12
                      ; // cbData
    // The reserved amount depends only on the tag and attribute lengths, not on any child element.
    sbXml.AssureBytes((uint)(cbData));
    sbXml.Append('<');
    sbXml.Append(sTag);
    // xsi:type is added only when the type the caller expects differs from this element's own
    // type. A caller that passes "TD-EVENT-OPERATION" gets a plain start tag.
    if (sType != "TD-EVENT-OPERATION") {
     sbXml.Append(" xsi:type=\"TD-EVENT-OPERATION\"");
    }
    // Each attribute is written only when its string is non-null. WriteString writes the value,
    // and the surrounding quotes are appended separately around it.
    if (m_S != null) {
            sbXml.Append(" S=\"");
            sbXml.WriteString(this.m_S);
            sbXml.Append('"');
   }
    if (m_T != null) {
            sbXml.Append(" T=\"");
            sbXml.WriteString(this.m_T);
            sbXml.Append('"');
   }
    if (m_UUID != null) {
            sbXml.Append(" UUID=\"");
            sbXml.WriteString(this.m_UUID);
            sbXml.Append('"');
   }
    // The start tag is closed here unconditionally, before any child is considered.
    sbXml.Append('>', '\r', '\n');
    // SHORT-NAME is written only when set, but FromStream rejects content that lacks it. Anything
    // that builds XML meant for FromStream must set SHORT_NAME.
    if (m_SHORT_NAME != null) {
     m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }
    // SHORT-NAME-FRAGMENTS and ANNOTATIONS use a two-argument ToXml, so no type name is passed for
    // them.
    if (m_SHORT_NAME_FRAGMENTS != null) {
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
    // For each child, the second argument is the element tag and the third is the sType that the
    // child's ToXml receives. The tag and the type name differ for several children, such as
    // COMPONENT-IREF.
    if (m_VARIATION_POINT != null) {
     m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    }
    if (m_OCCURRENCE_EXPRESSION != null) {
     m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
    }
    if (m_COMPONENT_IREF != null) {
     m_COMPONENT_IREF.ToXml(sbXml, "COMPONENT-IREF", "COMPONENT-IN-COMPOSITION-INSTANCE-REF");
    }
    if (m_IS_EXTERNAL != null) {
     m_IS_EXTERNAL.ToXml(sbXml, "IS-EXTERNAL", "BOOLEAN");
    }
    if (m_PORT_PROTOTYPE_BLUEPRINT_REF != null) {
     m_PORT_PROTOTYPE_BLUEPRINT_REF.ToXml(sbXml, "PORT-PROTOTYPE-BLUEPRINT-REF", "TD-EVENT-OPERATIONPORT-PROTOTYPE-BLUEPRINT-REF");
    }
    if (m_PORT_REF != null) {
     m_PORT_REF.ToXml(sbXml, "PORT-REF", "TD-EVENT-OPERATIONPORT-REF");
    }
    if (m_OPERATION_REF != null) {
     m_OPERATION_REF.ToXml(sbXml, "OPERATION-REF", "TD-EVENT-OPERATIONOPERATION-REF");
    }
    if (m_TD_EVENT_OPERATION_TYPE != null) {
     m_TD_EVENT_OPERATION_TYPE.ToXml(sbXml, "TD-EVENT-OPERATION-TYPE", "TD-EVENT-OPERATION-TYPE-ENUM");
    }
    // The end tag is written from the same sTag as the start tag, so a caller can choose the
    // element name for both.
    sbXml.WriteEndTag(sTag);}
   #endregion

		#region FromXml Methods
		/// <summary>
		/// Deserialize the XML into a TD_EVENT_OPERATION
		/// </summary>
		/// <param name="sXml">
        /// The instance XML
        /// </param>
		/// <returns>The TD_EVENT_OPERATION object instance</returns>
		public static TD_EVENT_OPERATION FromXml( string sXml
                                                ) {
            Guard.Check();
            // The scanner covers the whole string, is given the expected root tag, and is disposed
            // when FromStream returns or throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(
                                                sXml                                        /* sXml */
                                              , "TD-EVENT-OPERATION"                    /* sTag */
                                              , false                                      /* flags */
                                              )) {
                     bool bScanEndTag;
                     // FromStream reports through bScanEndTag whether content followed the start
                     // tag. The value is not needed at the root and is dropped.
                     return FromStream (
                                  s
                                , out bScanEndTag
                                );
            }
        } // FromXml
   /// <summary>
   /// Parses one element, starting with Position just past its start-tag name, which the caller has
   /// already matched. Attributes come first, then the children. bScanEndTag is true when content
   /// followed the start tag, and the caller must then check this element's end tag, as this method
   /// does for its own children. It is false when ScanStartTagClose returns false.
   /// </summary>
   internal static unsafe TD_EVENT_OPERATION
            FromStream (global::Native.XmlStreamScanner s
                      , out bool bScanEndTag
                      ) {
    // The parameterless constructor leaves every field null, so only what the input contains gets
    // filled.
    var m = new ValreRex.ASLL.TD_EVENT_OPERATION ();
    // One flag per known attribute marks it as read. A second S, T or UUID in the same start tag
    // throws ERR_ATTRIBUTE_DUPLICATE.
    bool __bAttrS = false;
    bool __bAttrT = false;
    bool __bAttrUUID = false;
    // Each pass handles one attribute by comparing the characters at Position with packed
    // constants. Offsets count characters and are multiplied by 2 because each character takes two
    // bytes, so a ushort read compares one character, a uint two and a long four.
    while (true) {
        s.Scan();
        s.AssureBytes(5);
        // s.Tag is set to the candidate attribute name before each test and cleared after the
        // loop.
        s.Tag = "S";
        if (*(uint*)((byte*)s.Buffer + s.Position*2UL) == 3997779U) {    // ScanAttrEQ
            // Steps over the two characters matched by the uint comparison, then ScanAttr reads
            // the value.
            s.Position += 2;
            if (__bAttrS)
                throw new ValreRex.Xml.Helper.XmlScanException (
                    ValreRex.Xml.Helper.Error.ERR_ATTRIBUTE_DUPLICATE,
                    "S",
                    s.Location);
            m.m_S = s.ScanAttr();
            __bAttrS = true;
        } else {
            s.Tag = "T";
            if (*(uint*)((byte*)s.Buffer + s.Position*2UL) == 3997780U) {    // ScanAttrEQ
                s.Position += 2;
                if (__bAttrT)
                    throw new ValreRex.Xml.Helper.XmlScanException (
                        ValreRex.Xml.Helper.Error.ERR_ATTRIBUTE_DUPLICATE,
                        "T",
                        s.Location);
                m.m_T = s.ScanAttr();
                __bAttrT = true;
            } else {
                s.Tag = "UUID";
                // The UUID test reads one character, then four from the same start, then one at
                // offset 4. On a match it advances five characters.
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 85U &&
                    *(long*)((byte*)s.Buffer + s.Position*2UL) == 19140611954507861L &&
                    *(ushort*)((byte*)s.Buffer + (s.Position+4)*2UL) == 61U) {    // ScanAttrEQ
                    s.Position += 5;
                    if (__bAttrUUID)
                        throw new ValreRex.Xml.Helper.XmlScanException (
                            ValreRex.Xml.Helper.Error.ERR_ATTRIBUTE_DUPLICATE,
                            "UUID",
                            s.Location);
                    m.m_UUID = s.ScanAttr();
                    __bAttrUUID = true;
                } else {
                    // When none of the three attributes matches, the loop ends if the current
                    // characters pass either terminator test. Otherwise the unknown attribute is
                    // skipped with SkipAttr, not rejected.
                    if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U ||
                        *(ushort*)((byte*)s.Buffer + s.Position*2UL) == 47U &&
                        *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 62U)
                        break;
                    s.SkipAttr();
                }
            }
        }
    }
    s.Tag = null;
    // bScanEndTag defaults to true. A single-character terminator is stepped over directly.
    // Otherwise ScanStartTagClose consumes the close and decides whether content follows.
    bScanEndTag = true;
    if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
        s.Position++;
    } else {
        bScanEndTag = s.ScanStartTagClose();
    }
    // Children are parsed only when content follows. Otherwise the else branch makes one Scan call
    // and returns m with at most its attributes set.
    if (bScanEndTag) {
        // Every child slot uses the same frame: Scan, push the expected tag at Depth+1, ensure
        // buffer, test the name, parse, check the end tag, pop. Depth is decremented after each
        // attempt, whether it matched or not, so the TagStack depth stays balanced.
        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "SHORT-NAME";
        s.AssureBytes(12);
        // SHORT-NAME is the only required child. The test reads an opening character, the name's
        // first character, then wider overlapping reads of the name, and ScanTag(11) must also
        // succeed.
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 83U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 23081287397408851L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 18296208496590932L &&
            *(uint*)((byte*)s.Buffer + (s.Position+9)*2UL) == 4522061 &&
            s.ScanTag(11)) {
            // 11 is the 10-character name plus the opening character, which leaves Position where
            // IDENTIFIER.FromStream begins reading attributes.
            s.Position += 11;
            bool _b;
            m.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromStream(s, out _b);
            // _b is the child's own bScanEndTag. When true, the child had content and its end tag
            // is checked here. When false, nothing more is consumed for this child.
            if (_b) {
                s.AssureBytes(13);
                // The end-tag test compares two leading characters with one uint, then the same
                // name constants as the start test, shifted one character further. Any mismatch
                // goes to ScanTagFail with the expected tag.
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 23081287397408851L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 18296208496590932L ||
                    *(uint*)((byte*)s.Buffer + (s.Position+10)*2UL) != 4522061)
                    s.ScanTagFail("SHORT-NAME");
                // 12 is the two leading characters plus the 10-character name. AssureBytes(13)
                // covered these 12 plus the one character read next, which is either the
                // terminator, stepped over, or left to ScanTagEnd.
                s.Position += 12;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        } else {
            // Rejects content whose first child is not SHORT-NAME, even if SHORT-NAME appears
            // further on, because it is tested only in this slot.
            throw new ValreRex.Xml.Helper.XmlScanException (
                ValreRex.Xml.Helper.Error.ERR_ELEMENT_MISSING,
                "SHORT-NAME",
                s.Location);
        }
        s.Depth--;   // unnest

        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
        s.AssureBytes(22);
        // This child and every later one are optional. On no match the field stays null and the
        // next slot is tried after another Scan call. The start advance is 21 (20-character name
        // plus 1).
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 83U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 23081287397408851L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 18296208496590932L &&
            *(long*)((byte*)s.Buffer + (s.Position+9)*2UL) == 19703441647796301L &&
            *(long*)((byte*)s.Buffer + (s.Position+13)*2UL) == 21673878153658450L &&
            *(long*)((byte*)s.Buffer + (s.Position+17)*2UL) == 23362783849349189L &&
            s.ScanTag(21)) {
            s.Position += 21;
            bool _b;
            // Uses the type-specific fragments parser, the same type that ToXmlString writes for
            // this element.
            m.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.TD_EVENT_OPERATIONSHORT_NAME_FRAGMENTS.FromStream(s, out _b);
            if (_b) {
                s.AssureBytes(23);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 23081287397408851L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 18296208496590932L ||
                    *(long*)((byte*)s.Buffer + (s.Position+10)*2UL) != 19703441647796301L ||
                    *(long*)((byte*)s.Buffer + (s.Position+14)*2UL) != 21673878153658450L ||
                    *(long*)((byte*)s.Buffer + (s.Position+18)*2UL) != 23362783849349189L)
                    s.ScanTagFail("SHORT-NAME-FRAGMENTS");
                // 22 is the 20-character name plus the two leading characters of the end tag.
                s.Position += 22;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        // Children must appear in this order. An element placed ahead of one it should follow is
        // not tested again once its slot has passed.
        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "LONG-NAME";
        s.AssureBytes(11);
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 76U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 19985058359083084L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 21673852384706605L &&
            *(ushort*)((byte*)s.Buffer + (s.Position+9)*2UL) == 69U &&
            s.ScanTag(10)) {
            // LONG-NAME has a 9-character name, so the start advance is 10 and the end advance 11,
            // and the content is parsed as MULTILANGUAGE_LONG_NAME.
            s.Position += 10;
            bool _b;
            m.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromStream(s, out _b);
            if (_b) {
                s.AssureBytes(12);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 19985058359083084L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 21673852384706605L ||
                    *(ushort*)((byte*)s.Buffer + (s.Position+10)*2UL) != 69U)
                    s.ScanTagFail("LONG-NAME");
                s.Position += 11;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "DESC";
        s.AssureBytes(6);
        // DESC has the shortest name here, 4 characters: one ushort and one long read cover it,
        // and ScanTag(5) must succeed.
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 68U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 18859179926421572L &&
            s.ScanTag(5)) {
            s.Position += 5;
            bool _b;
            m.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromStream(s, out _b);
            if (_b) {
                // For example, 7 = two leading characters + 4-character name + the one character
                // read after the advance of 6.
                s.AssureBytes(7);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 18859179926421572L)
                    s.ScanTagFail("DESC");
                s.Position += 6;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "CATEGORY";
        s.AssureBytes(10);
        // CATEGORY has an 8-character name, matched by two long reads: advance 9 at the start tag
        // and 10 at the end tag, with CATEGORY_STRING parsing the content.
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 67U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 19422134174548035L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 25051625119744071L &&
            s.ScanTag(9)) {
            s.Position += 9;
            bool _b;
            m.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromStream(s, out _b);
            if (_b) {
                s.AssureBytes(11);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 19422134174548035L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 25051625119744071L)
                    s.ScanTagFail("CATEGORY");
                s.Position += 10;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "ADMIN-DATA";
        s.AssureBytes(12);
        // ADMIN-DATA has a 10-character name, the same length as SHORT-NAME, and follows the same
        // 11/12 advances with a trailing uint read. ADMIN_DATA.FromStream parses the content.
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 65U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 20548004016816193L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 18296165546917966L &&
            *(uint*)((byte*)s.Buffer + (s.Position+9)*2UL) == 4259924 &&
            s.ScanTag(11)) {
            s.Position += 11;
            bool _b;
            m.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromStream(s, out _b);
            if (_b) {
                s.AssureBytes(13);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 20548004016816193L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 18296165546917966L ||
                    *(uint*)((byte*)s.Buffer + (s.Position+10)*2UL) != 4259924)
                    s.ScanTagFail("ADMIN-DATA");
                s.Position += 12;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "INTRODUCTION";
        s.AssureBytes(14);
        // INTRODUCTION has a 12-character name, covered by three long reads: advance 13 at the
        // start tag and 14 at the end tag, with DOCUMENTATION_BLOCK parsing the content.
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 73U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 23081308872638537L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 18859188516290639L &&
            *(long*)((byte*)s.Buffer + (s.Position+9)*2UL) == 21955387490631764L &&
            s.ScanTag(13)) {
            s.Position += 13;
            bool _b;
            m.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromStream(s, out _b);
            if (_b) {
                s.AssureBytes(15);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 23081308872638537L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 18859188516290639L ||
                    *(long*)((byte*)s.Buffer + (s.Position+10)*2UL) != 21955387490631764L)
                    s.ScanTagFail("INTRODUCTION");
                s.Position += 14;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "ANNOTATIONS";
        s.AssureBytes(13);
        // ANNOTATIONS has an 11-character name. Like SHORT-NAME-FRAGMENTS, it is written through a
        // ToXml without a type name.
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 65U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 22236858172702785L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 20548034081390676L &&
            *(uint*)((byte*)s.Buffer + (s.Position+9)*2UL) == 5111887 &&
            *(ushort*)((byte*)s.Buffer + (s.Position+11)*2UL) == 83U &&
            s.ScanTag(12)) {
            s.Position += 12;
            bool _b;
            m.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromStream(s, out _b);
            if (_b) {
                s.AssureBytes(14);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 22236858172702785L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 20548034081390676L ||
                    *(uint*)((byte*)s.Buffer + (s.Position+10)*2UL) != 5111887 ||
                    *(ushort*)((byte*)s.Buffer + (s.Position+12)*2UL) != 83U)
                    s.ScanTagFail("ANNOTATIONS");
                s.Position += 13;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "VARIATION-POINT";
        s.AssureBytes(17);
        // From VARIATION-POINT on, the children are those whose fields are declared at the top of
        // this class. The 15-character name gives advances of 16 and 17.
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 86U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 20548025491456086L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 22236836698259521L &&
            *(long*)((byte*)s.Buffer + (s.Position+9)*2UL) == 22236866760474702L &&
            *(uint*)((byte*)s.Buffer + (s.Position+13)*2UL) == 5111881 &&
            *(ushort*)((byte*)s.Buffer + (s.Position+15)*2UL) == 84U &&
            s.ScanTag(16)) {
            s.Position += 16;
            bool _b;
            m.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromStream(s, out _b);
            if (_b) {
                s.AssureBytes(18);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 20548025491456086L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 22236836698259521L ||
                    *(long*)((byte*)s.Buffer + (s.Position+10)*2UL) != 22236866760474702L ||
                    *(uint*)((byte*)s.Buffer + (s.Position+14)*2UL) != 5111881 ||
                    *(ushort*)((byte*)s.Buffer + (s.Position+16)*2UL) != 84U)
                    s.ScanTagFail("VARIATION-POINT");
                s.Position += 17;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "OCCURRENCE-EXPRESSION";
        s.AssureBytes(23);
        // OCCURRENCE-EXPRESSION has a 21-character name, so the start test asks for
        // AssureBytes(23) and advances 22, and the end test advances 23.
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 79U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 23925660787605583L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 21955344541548626L &&
            *(long*)((byte*)s.Buffer + (s.Position+9)*2UL) == 19421966671085635L &&
            *(long*)((byte*)s.Buffer + (s.Position+13)*2UL) == 19422125585596504L &&
            *(long*)((byte*)s.Buffer + (s.Position+17)*2UL) == 22236836698194003L &&
            *(ushort*)((byte*)s.Buffer + (s.Position+21)*2UL) == 78U &&
            s.ScanTag(22)) {
            s.Position += 22;
            bool _b;
            m.m_OCCURRENCE_EXPRESSION = ValreRex.ASLL.TD_EVENT_OCCURRENCE_EXPRESSION.FromStream(s, out _b);
            if (_b) {
                s.AssureBytes(24);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 23925660787605583L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 21955344541548626L ||
                    *(long*)((byte*)s.Buffer + (s.Position+10)*2UL) != 19421966671085635L ||
                    *(long*)((byte*)s.Buffer + (s.Position+14)*2UL) != 19422125585596504L ||
                    *(long*)((byte*)s.Buffer + (s.Position+18)*2UL) != 22236836698194003L ||
                    *(ushort*)((byte*)s.Buffer + (s.Position+22)*2UL) != 78U)
                    s.ScanTagFail("OCCURRENCE-EXPRESSION");
                s.Position += 23;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "COMPONENT-IREF";
        s.AssureBytes(16);
        // The COMPONENT-IREF tag differs from the COMPONENT-IN-COMPOSITION-INSTANCE-REF type name
        // that ToXmlString passes as sType. Only the tag is matched here.
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 67U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 22518328854511683L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 21955344541286479L &&
            *(long*)((byte*)s.Buffer + (s.Position+9)*2UL) == 23081261625835604L &&
            *(uint*)((byte*)s.Buffer + (s.Position+13)*2UL) == 4587589 &&
            s.ScanTag(15)) {
            s.Position += 15;
            bool _b;
            m.m_COMPONENT_IREF = ValreRex.ASLL.COMPONENT_IN_COMPOSITION_INSTANCE_REF.FromStream(s, out _b);
            if (_b) {
                s.AssureBytes(17);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 22518328854511683L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 21955344541286479L ||
                    *(long*)((byte*)s.Buffer + (s.Position+10)*2UL) != 23081261625835604L ||
                    *(uint*)((byte*)s.Buffer + (s.Position+14)*2UL) != 4587589)
                    s.ScanTagFail("COMPONENT-IREF");
                s.Position += 16;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "IS-EXTERNAL";
        s.AssureBytes(13);
        // IS-EXTERNAL is parsed by BOOLEAN.FromStream. When it is absent, m_IS_EXTERNAL stays null
        // rather than taking any default.
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 73U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 19421966672003145L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 23081244448522328L &&
            *(uint*)((byte*)s.Buffer + (s.Position+9)*2UL) == 4259918 &&
            *(ushort*)((byte*)s.Buffer + (s.Position+11)*2UL) == 76U &&
            s.ScanTag(12)) {
            s.Position += 12;
            bool _b;
            m.m_IS_EXTERNAL = ValreRex.ASLL.BOOLEAN.FromStream(s, out _b);
            if (_b) {
                s.AssureBytes(14);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 19421966672003145L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 23081244448522328L ||
                    *(uint*)((byte*)s.Buffer + (s.Position+10)*2UL) != 4259918 ||
                    *(ushort*)((byte*)s.Buffer + (s.Position+12)*2UL) != 76U)
                    s.ScanTagFail("IS-EXTERNAL");
                s.Position += 13;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "PORT-PROTOTYPE-BLUEPRINT-REF";
        s.AssureBytes(30);
        // PORT-PROTOTYPE-BLUEPRINT-REF has the longest name, 28 characters, so it needs
        // AssureBytes(30) at the start tag and AssureBytes(31) at the end tag.
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 80U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 23644250236190800L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 22236875352703021L &&
            *(long*)((byte*)s.Buffer + (s.Position+9)*2UL) == 25051633709678676L &&
            *(long*)((byte*)s.Buffer + (s.Position+13)*2UL) == 18577541740953680L &&
            *(long*)((byte*)s.Buffer + (s.Position+17)*2UL) == 22518294495166540L &&
            *(long*)((byte*)s.Buffer + (s.Position+21)*2UL) == 23644233055928402L &&
            *(long*)((byte*)s.Buffer + (s.Position+25)*2UL) == 19703544727863341L &&
            s.ScanTag(29)) {
            s.Position += 29;
            bool _b;
            m.m_PORT_PROTOTYPE_BLUEPRINT_REF = ValreRex.ASLL.TD_EVENT_OPERATIONPORT_PROTOTYPE_BLUEPRINT_REF.FromStream(s, out _b);
            if (_b) {
                s.AssureBytes(31);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 23644250236190800L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 22236875352703021L ||
                    *(long*)((byte*)s.Buffer + (s.Position+10)*2UL) != 25051633709678676L ||
                    *(long*)((byte*)s.Buffer + (s.Position+14)*2UL) != 18577541740953680L ||
                    *(long*)((byte*)s.Buffer + (s.Position+18)*2UL) != 22518294495166540L ||
                    *(long*)((byte*)s.Buffer + (s.Position+22)*2UL) != 23644233055928402L ||
                    *(long*)((byte*)s.Buffer + (s.Position+26)*2UL) != 19703544727863341L)
                    s.ScanTagFail("PORT-PROTOTYPE-BLUEPRINT-REF");
                s.Position += 30;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "PORT-REF";
        s.AssureBytes(10);
        // The first long constant is the same one the PORT-PROTOTYPE-BLUEPRINT-REF test uses
        // first, and the second is the same one that test uses last. For a PORT-REF tag, the
        // earlier slot fails on its second long read, so control reaches this slot.
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 80U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 23644250236190800L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 19703544727863341L &&
            s.ScanTag(9)) {
            s.Position += 9;
            bool _b;
            m.m_PORT_REF = ValreRex.ASLL.TD_EVENT_OPERATIONPORT_REF.FromStream(s, out _b);
            if (_b) {
                s.AssureBytes(11);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 23644250236190800L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 19703544727863341L)
                    s.ScanTagFail("PORT-REF");
                s.Position += 10;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "OPERATION-REF";
        s.AssureBytes(15);
        // OPERATION-REF has a 13-character name: advance 14 at the start tag and 15 at the end
        // tag.
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 79U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 23081244448260175L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 22236836698259521L &&
            *(long*)((byte*)s.Buffer + (s.Position+9)*2UL) == 19422125583302734L &&
            *(ushort*)((byte*)s.Buffer + (s.Position+13)*2UL) == 70U &&
            s.ScanTag(14)) {
            s.Position += 14;
            bool _b;
            m.m_OPERATION_REF = ValreRex.ASLL.TD_EVENT_OPERATIONOPERATION_REF.FromStream(s, out _b);
            if (_b) {
                s.AssureBytes(16);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 23081244448260175L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 22236836698259521L ||
                    *(long*)((byte*)s.Buffer + (s.Position+10)*2UL) != 19422125583302734L ||
                    *(ushort*)((byte*)s.Buffer + (s.Position+14)*2UL) != 70U)
                    s.ScanTagFail("OPERATION-REF");
                s.Position += 15;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        s.Scan();
        s.Depth++;
        s.TagStack[s.Depth] = "TD-EVENT-OPERATION-TYPE";
        s.AssureBytes(25);
        // This is the last child slot: the 23-character name gives advances of 24 and 25, and
        // TD_EVENT_OPERATION_TYPE_ENUM.FromStream parses the content.
        if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 60U &&
            *(ushort*)((byte*)s.Buffer + (s.Position+1)*2UL) == 84U &&
            *(long*)((byte*)s.Buffer + (s.Position+1)*2UL) == 19421966671020116L &&
            *(long*)((byte*)s.Buffer + (s.Position+5)*2UL) == 23644233055666262L &&
            *(long*)((byte*)s.Buffer + (s.Position+9)*2UL) == 19422116995596333L &&
            *(long*)((byte*)s.Buffer + (s.Position+13)*2UL) == 20548034081390674L &&
            *(long*)((byte*)s.Buffer + (s.Position+17)*2UL) == 23644091322335311L &&
            *(uint*)((byte*)s.Buffer + (s.Position+21)*2UL) == 5242969 &&
            *(ushort*)((byte*)s.Buffer + (s.Position+23)*2UL) == 69U &&
            s.ScanTag(24)) {
            s.Position += 24;
            bool _b;
            m.m_TD_EVENT_OPERATION_TYPE = ValreRex.ASLL.TD_EVENT_OPERATION_TYPE_ENUM.FromStream(s, out _b);
            if (_b) {
                s.AssureBytes(26);
                if (*(uint*)((byte*)s.Buffer + s.Position*2UL) != 3080252U ||
                    *(long*)((byte*)s.Buffer + (s.Position+2)*2UL) != 19421966671020116L ||
                    *(long*)((byte*)s.Buffer + (s.Position+6)*2UL) != 23644233055666262L ||
                    *(long*)((byte*)s.Buffer + (s.Position+10)*2UL) != 19422116995596333L ||
                    *(long*)((byte*)s.Buffer + (s.Position+14)*2UL) != 20548034081390674L ||
                    *(long*)((byte*)s.Buffer + (s.Position+18)*2UL) != 23644091322335311L ||
                    *(uint*)((byte*)s.Buffer + (s.Position+22)*2UL) != 5242969 ||
                    *(ushort*)((byte*)s.Buffer + (s.Position+24)*2UL) != 69U)
                    s.ScanTagFail("TD-EVENT-OPERATION-TYPE");
                s.Position += 25;
                if (*(ushort*)((byte*)s.Buffer + s.Position*2UL) == 62U) {
                    s.Position++;
                } else {
                    s.ScanTagEnd();
                }
            }
        }
        s.Depth--;   // unnest

        // A final Scan follows the last slot. This element's own end tag is left to the caller,
        // which checks it when bScanEndTag is true.
        s.Scan();
    }
    else {
        s.Scan();
    }
    // m holds only the parts the input contained. The SHORT-NAME requirement is enforced only when
    // content follows the start tag.
    return m;
} // FromStream
   #endregion

public TD_EVENT_OPERATION () {
 } // TD_EVENT_OPERATION._
}
}
