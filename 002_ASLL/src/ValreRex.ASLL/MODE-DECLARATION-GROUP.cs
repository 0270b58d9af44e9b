/*
 * Maps an XML MODE-DECLARATION-GROUP element to and from a MODE_DECLARATION_GROUP object whose
 * child values sit in nullable fields, some declared here and some inherited. ToXml hands the work
 * to _XmlOpenTag, which writes the S, T and UUID attributes and then every non-null child element
 * in a fixed order before closing the tag. FromXml wraps the input string in a scanner and calls
 * fromXmlStream. That method reads the attributes in a loop, then tries each child element once,
 * in the same fixed order, matching tag names by comparing raw characters through pointers. The
 * writer's element order and the parser's sequence must stay in step, because the parser accepts
 * children only in that order.
 */
using XmlScanExtension = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUP;
using System;
using System.Security.Cryptography;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    /// <summary>
    /// Mode Declaration Group.
    /// </summary>
    public class MODE_DECLARATION_GROUP : ARATPBluePrint {

#region Variable declaration
        /// <summary>
        /// Each field below stays null until a setter or the parser fills it; _XmlOpenTag writes a
        /// child element only for a non-null field, and fromXmlStream leaves a field null when its
        /// element is absent.
        /// </summary>
        protected MODE_DECLARATION_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected MODE_DECLARATION_GROUPBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected MODE_DECLARATION_GROUPINITIAL_MODE_REF m_INITIAL_MODE_REF;
        protected MODE_DECLARATION_GROUPMODE_DECLARATIONS m_MODE_DECLARATIONS;
        /// <summary>
        /// The same MODE_ERROR_BEHAVIOR type backs both this field and m_MODE_USER_ERROR_BEHAVIOR;
        /// only the tag name, MODE-MANAGER-ERROR-BEHAVIOR or MODE-USER-ERROR-BEHAVIOR, decides
        /// which field an element lands in when parsed and which tag it gets when written.
        /// </summary>
        protected MODE_ERROR_BEHAVIOR m_MODE_MANAGER_ERROR_BEHAVIOR;
        protected MODE_DECLARATION_GROUPMODE_TRANSITIONS m_MODE_TRANSITIONS;
        protected MODE_ERROR_BEHAVIOR m_MODE_USER_ERROR_BEHAVIOR;
        /// <summary>
        /// Read and written last among the children, under the ON-TRANSITION-VALUE tag with type
        /// name POSITIVE-INTEGER.
        /// </summary>
        protected POSITIVE_INTEGER m_ON_TRANSITION_VALUE;
#endregion
#region Property declaration

        /// <remarks>
        /// Lower Multiplicity  : 0
        /// Upper Multiplicity  : 1
        /// </remarks>
        public MODE_DECLARATION_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

        /// <remarks>
        /// Lower Multiplicity  : 0
        /// Upper Multiplicity  : 1
        /// </remarks>
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

        /// <remarks>
        /// Lower Multiplicity  : 0
        /// Upper Multiplicity  : 1
        /// </remarks>
        public MODE_DECLARATION_GROUPBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }

        /// <remarks>
        /// Lower Multiplicity  : 0
        /// Upper Multiplicity  : 1
        /// </remarks>
        public MODE_DECLARATION_GROUPINITIAL_MODE_REF INITIAL_MODE_REF { get { return m_INITIAL_MODE_REF; } set { m_INITIAL_MODE_REF = value; } }

        /// <remarks>
        /// Lower Multiplicity  : 0
        /// Upper Multiplicity  : 1
        /// </remarks>
        public MODE_DECLARATION_GROUPMODE_DECLARATIONS MODE_DECLARATIONS { get { return m_MODE_DECLARATIONS; } set { m_MODE_DECLARATIONS = value; } }

        /// <remarks>
        /// Lower Multiplicity  : 0
        /// Upper Multiplicity  : 1
        /// </remarks>
        public MODE_ERROR_BEHAVIOR MODE_MANAGER_ERROR_BEHAVIOR { get { return m_MODE_MANAGER_ERROR_BEHAVIOR; } set { m_MODE_MANAGER_ERROR_BEHAVIOR = value; } }

        /// <remarks>
        /// Lower Multiplicity  : 0
        /// Upper Multiplicity  : 1
        /// </remarks>
        public MODE_DECLARATION_GROUPMODE_TRANSITIONS MODE_TRANSITIONS { get { return m_MODE_TRANSITIONS; } set { m_MODE_TRANSITIONS = value; } }

        /// <remarks>
        /// Lower Multiplicity  : 0
        /// Upper Multiplicity  : 1
        /// </remarks>
        public MODE_ERROR_BEHAVIOR MODE_USER_ERROR_BEHAVIOR { get { return m_MODE_USER_ERROR_BEHAVIOR; } set { m_MODE_USER_ERROR_BEHAVIOR = value; } }

        /// <remarks>
        /// Lower Multiplicity  : 0
        /// Upper Multiplicity  : 1
        /// </remarks>
        public POSITIVE_INTEGER ON_TRANSITION_VALUE { get { return m_ON_TRANSITION_VALUE; } set { m_ON_TRANSITION_VALUE = value; } }
#endregion
#region Method Declaration
        /// <summary>
        /// Writes the whole element, not only its start tag: _XmlOpenTag emits the attributes, all
        /// non-null children and the closing tag, after which a CR LF pair is appended. sTag is the
        /// element name to write, and sType is compared against MODE-DECLARATION-GROUP to decide
        /// whether an xsi:type attribute is needed.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            Ddt.Need();
            _XmlOpenTag(sbXml, sTag, sType);
            // This CR LF follows the closing tag that _XmlOpenTag already wrote through
            // XmlCloseTag.
            sbXml.Append('\r','\n');
        }

        /// <summary>
        /// Produces the complete element, not just a start tag: the start tag with attributes, then
        /// the children in the same order fromXmlStream expects, then the end tag. Being internal,
        /// it can be called from elsewhere in the assembly without the trailing CR LF that ToXml
        /// adds.
        /// </summary>
        internal void _XmlOpenTag(XmlStreamWriter sbXml, string sTag, string sType) {
            // The unary plus in the expression leaves the sum unchanged, so c__n is 5+5+5+8+22+12
            // = 57.
            const int c__n = 5+ 5+ 5+ 8+ + 22 +12;
            Int32 iCount = c__n;

            iCount += sTag.Length;
            if (m_S != null) iCount += m_S.Length * 8;
            if (m_T != null) iCount += m_T.Length * 8;
            if (m_UUID != null) iCount += m_UUID.Length * 8;
            // The reserve is 57 plus the tag length plus eight per character of each non-null
            // attribute value; for a 22-character tag with only a 36-character UUID set, iCount is
            // 57 + 22 + 288 = 367. The count covers the start tag's text only; nothing here
            // reserves space for the children.
            sbXml.Need((UInt32)iCount);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute appears only when the caller's expected type differs:
            // ToXml(w, "ELEMENT", "X") starts with <ELEMENT xsi:type="MODE-DECLARATION-GROUP",
            // while passing MODE-DECLARATION-GROUP as sType writes the bare <ELEMENT.
            if (sType != "MODE-DECLARATION-GROUP") {
                sbXml.Append(" xsi:type=\"MODE-DECLARATION-GROUP\"");
            }
            // Each attribute is written only when its value is non-null; the fixed text goes
            // through Append while the value itself goes through XmlAppend, the call used for
            // every variable attribute value in this method.
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.XmlAppend(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.XmlAppend(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null) {
                sbXml.Append(" UUID=\"");
                sbXml.XmlAppend(m_UUID);
                sbXml.Append('\"');
            }
            // The start tag is always closed with > and a CR LF before the children, even when
            // every child field is null.
            sbXml.Append('>', '\r', '\n');
            // fromXmlStream throws REQUIRED_ELEMENT_MISSED when a start tag ending in > is not
            // followed by SHORT-NAME, and this writer always ends the start tag that way, so
            // m_SHORT_NAME must be set for the output to parse back.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            // Wrapper children such as SHORT-NAME-FRAGMENTS, ANNOTATIONS, BLUEPRINT-POLICYS,
            // MODE-DECLARATIONS and MODE-TRANSITIONS are called with the tag alone; the other
            // children also receive a type name string.
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            // From VARIATION-POINT on, the children come from fields declared in this class,
            // interleaved with the inherited SHORT-NAME-PATTERN, in the parser's order.
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            if (m_BLUEPRINT_POLICYS != null) m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");

            if (m_SHORT_NAME_PATTERN != null) m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");

            if (m_INITIAL_MODE_REF != null) m_INITIAL_MODE_REF.ToXml(sbXml, "INITIAL-MODE-REF", "MODE-DECLARATION-GROUPINITIAL-MODE-REF");

            if (m_MODE_DECLARATIONS != null) m_MODE_DECLARATIONS.ToXml(sbXml, "MODE-DECLARATIONS");

            if (m_MODE_MANAGER_ERROR_BEHAVIOR != null) m_MODE_MANAGER_ERROR_BEHAVIOR.ToXml(sbXml, "MODE-MANAGER-ERROR-BEHAVIOR", "MODE-ERROR-BEHAVIOR");

            if (m_MODE_TRANSITIONS != null) m_MODE_TRANSITIONS.ToXml(sbXml, "MODE-TRANSITIONS");

            if (m_MODE_USER_ERROR_BEHAVIOR != null) m_MODE_USER_ERROR_BEHAVIOR.ToXml(sbXml, "MODE-USER-ERROR-BEHAVIOR", "MODE-ERROR-BEHAVIOR");

            if (m_ON_TRANSITION_VALUE != null) m_ON_TRANSITION_VALUE.ToXml(sbXml, "ON-TRANSITION-VALUE", "POSITIVE-INTEGER");

            // Ends the element with the same sTag that opened it.
            sbXml.XmlCloseTag(sTag);
        }

        // Constructor for the [MODE-DECLARATION-GROUP]
        public MODE_DECLARATION_GROUP() {
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be MODE-DECLARATION-GROUP and
        /// returns the populated object; fromXmlStream throws XmlScanException for a duplicated S,
        /// T or UUID attribute or a missing SHORT-NAME.
        /// </summary>
        public static MODE_DECLARATION_GROUP FromXml(string sXml)
        {
            Ddt.Need();
            // The using block disposes the scanner whether fromXmlStream returns or throws.
            using (XmlScanExtension s = new XmlScanExtension(sXml, "MODE-DECLARATION-GROUP", false))
            {
                bool bScanEndTag;
                // FromXml ignores bScanEndTag and returns as soon as fromXmlStream does.
                return MODE_DECLARATION_GROUP.fromXmlStream(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the element name, at its attributes. Reads S,
        /// T and UUID, then, if the start tag ends with &gt;, tries each child in sequence and
        /// returns with the position at the first unconsumed text; the element's own end tag is
        /// left for the caller, and bScanEndTag reports whether that end tag is still to come.
        /// </summary>
        internal static unsafe MODE_DECLARATION_GROUP fromXmlStream(XmlScanExtension s, out bool bScanEndTag)
        {
            MODE_DECLARATION_GROUP obj = new MODE_DECLARATION_GROUP();

            // Flags that record which of S, T and UUID have been read, so a second occurrence of
            // the same attribute raises MULTIPLE_ATTRIBUTES instead of replacing the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            // Loops over attributes until the start tag ends with > or />. Attribute names are
            // matched only when immediately followed by =, so S = "x" with a space before = is not
            // recognized and goes to SkipAttribute.
            for(; ; ){
                s.SkipWs();
                // Need(5) covers the longest name tested in one pass, the five characters of
                // UUID=. sTag is set to the attribute about to be tested before each check.
                s.Need(5); s.sTag = "S";
                // Offsets count 16-bit characters, so one uint read covers two characters, here
                // the name S and the = sign; a match skips both with p += 2 and nextStringX reads
                // the value.
                if (*(uint*)(s.pc + s.p) == 0x003D0053u) {  //S=
                    s.p+=2;
                    if (bS) throw new XmlScanException(Error.MULTIPLE_ATTRIBUTES, "S", s.pBase);
                    obj.m_S = s.nextStringX();
                    bS = true;
                    continue;
                }
                s.sTag = "T";
                // Same two-character test as for S, applied to T=.
                if (*(uint*)(s.pc + s.p) == 0x003D0054u) {  //T=
                    s.p+=2;
                    if (bT) throw new XmlScanException(Error.MULTIPLE_ATTRIBUTES, "T", s.pBase);
                    obj.m_T = s.nextStringX();
                    bT = true;
                    continue;
                }
                s.sTag = "UUID";
                // UUID is tested in three steps: its first character, a long read covering the
                // four characters of the name, and the = at offset 4; a match advances p by 5 past
                // UUID=. A long XOR its constant is zero exactly when the two are equal, the form
                // used for every long comparison in this method.
                if (*(ushort*)(s.pc + s.p) == (UInt16)'U' &&
                    (*(long*)(s.pc + s.p) ^ 0x0044004900550055L) == 0 &&            //UUID
                    *(ushort*)(s.pc + s.p + 4) == (UInt16)'=') {                   //=
                    s.p+=5;
                    if (bUUID) throw new XmlScanException(Error.MULTIPLE_ATTRIBUTES, "UUID", s.pBase);
                    obj.m_UUID = s.nextStringX();
                    bUUID = true;
                    continue;
                }
                // && binds tighter than ||, so the loop ends on > or on the pair />; p is left on
                // that character for the code after the loop.
                if (*(ushort*)(s.pc + s.p) == (UInt16)'>'  ||            //End Tag without contents
                          *(ushort*)(s.pc + s.p) == (UInt16)'/'  &&            //End Tag without contents
          *(ushort*)(s.pc + s.p + 1) == (UInt16)'>') break;
                // Any other attribute, such as an xsi:type written by ToXml, is passed to
                // SkipAttribute and nothing is stored for it.
                s.SkipAttribute();
            }//~ for att

            // Attribute scanning is over, so sTag no longer names an attribute.
            s.sTag = null;
            bScanEndTag = true;
            // With > the start tag is simply stepped over and children follow; otherwise the
            // position is at / and scanEndTagMin decides bScanEndTag, which gates all child
            // parsing below.
            if(*(ushort*)(s.pc + s.p)==(UInt16)'>') s.p++;
            else bScanEndTag = s.scanEndTagMin();

            // When bScanEndTag is false no child is tried, the required SHORT-NAME check included,
            // and the object keeps only its attributes.
            if (bScanEndTag) {
            /*
             *	"Sequence" derivation
             *		ASLL.MODE_DECLARATION_GROUP consists of these consecutive nodes:
             *	   {SHORT_NAME}
             *	   {SHORT_NAME_FRAGMENTS?}
             *	   {LONG_NAME?}
             *	   {DESC?}
             *	   {CATEGORY?}
             *	   {ADMIN_DATA?}
             *	   {INTRODUCTION?}
             *	   {ANNOTATIONS?}
             *	   {VARIATION_POINT?}
             *	   {BLUEPRINT_POLICYS?}
             *	   {SHORT_NAME_PATTERN?}
             *	   {INITIAL_MODE_REF?}
             *	   {MODE_DECLARATIONS?}
             *	   {MODE_MANAGER_ERROR_BEHAVIOR?}
             *	   {MODE_TRANSITIONS?}
             *	   {MODE_USER_ERROR_BEHAVIOR?}
             *	   {ON_TRANSITION_VALUE?}
            */
            s.SkipWs();	//A. SHORT_NAME:IDENTIFIER[1..1]
            // Every child step follows one pattern: raise nDepth, record the expected tag in aTags
            // at that depth, try to match, parse, then lower nDepth again whether or not the tag
            // was found.
            s.nDepth++;
            s.aTags[s.nDepth] = "SHORT-NAME";
            // Need(12) is the 11 characters of <SHORT-NAME plus one more; the test reads < and S
            // singly, SHOR and T-NA as longs and ME as a uint before filter(11) is called.
            s.Need(12);
            // SHORT-NAME is the only mandatory child: if this test fails, REQUIRED_ELEMENT_MISSED
            // is thrown with the scanner's pBase and no later child is tried.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'S'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x0052004F00480053L) == 0 &&		//"SHOR"
                (*(long*)(s.pc + s.p + 5) ^ 0x0041004E002D0054L) == 0 &&		//"T-NA"
                *(UInt32*)(s.pc + s.p + 9) == 0x0045004Du &&		//"ME"
                s.filter(11)) {		//"SHORT-NAME"
                // Moves past the 11 characters of <SHORT-NAME so IDENTIFIER.fromXmlStream starts
                // at the child's attributes.
                s.p += 11;

                bool bContent;
                obj.m_SHORT_NAME = IDENTIFIER.fromXmlStream(s, out bContent);
                // Only when the child reports content is a closing </SHORT-NAME> expected; when
                // bContent is false nothing more is read for this child.
                if(bContent)
                {	// [IDENTIFIER] Mandatory

                    // Need(13) covers </SHORT-NAME, 12 characters, plus the character tested for >
                    // right after it.
                    s.Need(13);
                    // The first uint holds the two characters </, and the name follows from offset
                    // 2; any mismatch is passed to WrongEndTag with the expected name.
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</SHORT-NAME>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x0052004F00480053L) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x0041004E002D0054L) != 0 ||
                        *(UInt32*)(s.pc + s.p + 10) != 0x0045004Du)
                        s.WrongEndTag("SHORT-NAME");
                    s.p+=12;
                    // A > directly after the name is stepped over; anything else is left to
                    // TagClose.
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }else throw new XmlScanException(Error.REQUIRED_ELEMENT_MISSED, "SHORT-NAME", s.pBase);
            // Leaving the SHORT-NAME depth before trying the next child keeps aTags and nDepth
            // balanced for each step.
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "SHORT-NAME-FRAGMENTS";
            s.Need(22);
            // SHORT-NAME-FRAGMENTS shares its first ten characters with SHORT-NAME, so the
            // comparison continues with ME-F, RAGM and ENTS; Need(22) is the 21 characters of
            // <SHORT-NAME-FRAGMENTS plus one.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'S'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x0052004F00480053L) == 0 &&		//"SHOR"
                (*(long*)(s.pc + s.p + 5) ^ 0x0041004E002D0054L) == 0 &&		//"T-NA"
                (*(long*)(s.pc + s.p + 9) ^ 0x0046002D0045004DL) == 0 &&		//"ME-F"
                (*(long*)(s.pc + s.p + 13) ^ 0x004D004700410052L) == 0 &&		//"RAGM"
                (*(long*)(s.pc + s.p + 17) ^ 0x00530054004E0045L) == 0 &&		//"ENTS"
                s.filter(21)) 
            {		//"SHORT-NAME-FRAGMENTS"			
                s.p += 21;

                bool bContent;
                obj.m_SHORT_NAME_FRAGMENTS = MODE_DECLARATION_GROUPSHORT_NAME_FRAGMENTS.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [MODE_DECLARATION_GROUPSHORT_NAME_FRAGMENTS] Optional

                    // Need(23) covers </SHORT-NAME-FRAGMENTS, 22 characters, and the > test; p
                    // then advances 22.
                    s.Need(23);
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</SHORT-NAME-FRAGMENTS>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x0052004F00480053L) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x0041004E002D0054L) != 0 ||
                        (*(long*)(s.pc + s.p + 10) ^ 0x0046002D0045004DL) != 0 ||
                        (*(long*)(s.pc + s.p + 14) ^ 0x004D004700410052L) != 0 ||
                        (*(long*)(s.pc + s.p + 18) ^ 0x00530054004E0045L) != 0)
                        s.WrongEndTag("SHORT-NAME-FRAGMENTS");
                    s.p+=22;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "LONG-NAME";
            s.Need(11);
            // Need(11) is ten characters for <LONG-NAME and one beyond; the final E is compared
            // alone as a ushort at offset 9.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'L'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x0047004E004F004CL) == 0 &&		//"LONG"
                (*(long*)(s.pc + s.p + 5) ^ 0x004D0041004E002DL) == 0 &&		//"-NAM"
                *(ushort*)(s.pc + s.p + 9) == (UInt16)'E' &&
                s.filter(10)) 
            {		//"LONG-NAME"			
                s.p += 10;

                bool bContent;
                obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [MULTILANGUAGE_LONG_NAME] Optional

                    s.Need(12);
                    // The closing test reads 11 characters, </LONG-NAME, then p += 11 reaches the
                    // spot where > is expected.
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</LONG-NAME>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x0047004E004F004CL) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x004D0041004E002DL) != 0 ||
                        *(ushort*)(s.pc + s.p + 10) != (UInt16)'E')
                        s.WrongEndTag("LONG-NAME");
                    s.p+=11;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "DESC";
            // DESC fits in a single long after the <, so Need(6) and filter(5) suffice.
            s.Need(6);
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'D'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x0043005300450044L) == 0 &&		//"DESC"
                s.filter(5)) 
            {		//"DESC"			
                s.p += 5;

                bool bContent;
                obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [MULTI_LANGUAGE_OVERVIEW_PARAGRAPH] Optional

                    s.Need(7);
                    // </DESC is six characters before the >: a uint for </ and a long for DESC.
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</DESC>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x0043005300450044L) != 0)
                        s.WrongEndTag("DESC");
                    s.p+=6;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "CATEGORY";
            // CATEGORY is eight characters and is matched by exactly two longs; p advances 9 on a
            // match.
            s.Need(10);
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'C'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x0045005400410043L) == 0 &&		//"CATE"
                (*(long*)(s.pc + s.p + 5) ^ 0x00590052004F0047L) == 0 &&		//"GORY"
                s.filter(9)) 
            {		//"CATEGORY"			
                s.p += 9;

                bool bContent;
                obj.m_CATEGORY = CATEGORY_STRING.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [CATEGORY_STRING] Optional

                    s.Need(11);
                    // Closing test: </ plus two longs, then p += 10.
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</CATEGORY>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x0045005400410043L) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x00590052004F0047L) != 0)
                        s.WrongEndTag("CATEGORY");
                    s.p+=10;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "ADMIN-DATA";
            s.Need(12);
            // Ten-character name: two longs and a uint after <, Need(12), p += 11 on a match.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'A'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x0049004D00440041L) == 0 &&		//"ADMI"
                (*(long*)(s.pc + s.p + 5) ^ 0x00410044002D004EL) == 0 &&		//"N-DA"
                *(UInt32*)(s.pc + s.p + 9) == 0x00410054u &&		//"TA"
                s.filter(11)) 
            {		//"ADMIN-DATA"			
                s.p += 11;

                bool bContent;
                obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [ADMIN_DATA] Optional

                    s.Need(13);
                    // The end test mirrors the start test shifted by one offset, because </ is one
                    // character longer than <.
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</ADMIN-DATA>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x0049004D00440041L) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x00410044002D004EL) != 0 ||
                        *(UInt32*)(s.pc + s.p + 10) != 0x00410054u)
                        s.WrongEndTag("ADMIN-DATA");
                    s.p+=12;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "INTRODUCTION";
            s.Need(14);
            // Twelve characters as three longs; Need(14), and p += 13 on a match.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'I'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x00520054004E0049L) == 0 &&		//"INTR"
                (*(long*)(s.pc + s.p + 5) ^ 0x004300550044004FL) == 0 &&		//"ODUC"
                (*(long*)(s.pc + s.p + 9) ^ 0x004E004F00490054L) == 0 &&		//"TION"
                s.filter(13)) 
            {		//"INTRODUCTION"			
                s.p += 13;

                bool bContent;
                // The content is parsed as DOCUMENTATION_BLOCK into the inherited m_INTRODUCTION.
                obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [DOCUMENTATION_BLOCK] Optional

                    s.Need(15);
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</INTRODUCTION>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x00520054004E0049L) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x004300550044004FL) != 0 ||
                        (*(long*)(s.pc + s.p + 10) ^ 0x004E004F00490054L) != 0)
                        s.WrongEndTag("INTRODUCTION");
                    s.p+=14;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "ANNOTATIONS";
            s.Need(13);
            // Eleven characters split as two longs, a uint and a final S; p += 12 on a match.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'A'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x004F004E004E0041L) == 0 &&		//"ANNO"
                (*(long*)(s.pc + s.p + 5) ^ 0x0049005400410054L) == 0 &&		//"TATI"
                *(UInt32*)(s.pc + s.p + 9) == 0x004E004Fu &&		//"ON"
                *(ushort*)(s.pc + s.p + 11) == (UInt16)'S' &&
                s.filter(12)) 
            {		//"ANNOTATIONS"			
                s.p += 12;

                bool bContent;
                obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [ANNOTATIONS] Optional

                    s.Need(14);
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</ANNOTATIONS>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x004F004E004E0041L) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x0049005400410054L) != 0 ||
                        *(UInt32*)(s.pc + s.p + 10) != 0x004E004Fu ||
                        *(ushort*)(s.pc + s.p + 12) != (UInt16)'S')
                        s.WrongEndTag("ANNOTATIONS");
                    s.p+=13;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "VARIATION-POINT";
            s.Need(17);
            // Fifteen characters: three longs, a uint for IN and the final T at offset 15;
            // Need(17), p += 16.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'V'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x0049005200410056L) == 0 &&		//"VARI"
                (*(long*)(s.pc + s.p + 5) ^ 0x004F004900540041L) == 0 &&		//"ATIO"
                (*(long*)(s.pc + s.p + 9) ^ 0x004F0050002D004EL) == 0 &&		//"N-PO"
                *(UInt32*)(s.pc + s.p + 13) == 0x004E0049u &&		//"IN"
                *(ushort*)(s.pc + s.p + 15) == (UInt16)'T' &&
                s.filter(16)) 
            {		//"VARIATION-POINT"			
                s.p += 16;

                bool bContent;
                obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [VARIATION_POINT] Optional

                    s.Need(18);
                    // Closing test reads </VARIATION-POINT, 17 characters, at offsets shifted by
                    // one from the start test.
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</VARIATION-POINT>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x0049005200410056L) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x004F004900540041L) != 0 ||
                        (*(long*)(s.pc + s.p + 10) ^ 0x004F0050002D004EL) != 0 ||
                        *(UInt32*)(s.pc + s.p + 14) != 0x004E0049u ||
                        *(ushort*)(s.pc + s.p + 16) != (UInt16)'T')
                        s.WrongEndTag("VARIATION-POINT");
                    s.p+=17;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "BLUEPRINT-POLICYS";
            s.Need(19);
            // Need(19) for the 18 characters of <BLUEPRINT-POLICYS plus one; S at offset 17
            // finishes the name.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'B'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x00450055004C0042L) == 0 &&		//"BLUE"
                (*(long*)(s.pc + s.p + 5) ^ 0x004E004900520050L) == 0 &&		//"PRIN"
                (*(long*)(s.pc + s.p + 9) ^ 0x004F0050002D0054L) == 0 &&		//"T-PO"
                (*(long*)(s.pc + s.p + 13) ^ 0x005900430049004CL) == 0 &&		//"LICY"
                *(ushort*)(s.pc + s.p + 17) == (UInt16)'S' &&
                s.filter(18)) 
            {                                          //BLUEPRINT-POLICYS
                s.p += 18;
                bool bContent;
                obj.m_BLUEPRINT_POLICYS = MODE_DECLARATION_GROUPBLUEPRINT_POLICYS.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [MODE_DECLARATION_GROUPBLUEPRINT_POLICYS] Optional

                    s.Need(20);
                    // p += 19 after a match leaves the position on the expected >.
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</BLUEPRINT-POLICYS>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x00450055004C0042L) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x004E004900520050L) != 0 ||
                        (*(long*)(s.pc + s.p + 10) ^ 0x004F0050002D0054L) != 0 ||
                        (*(long*)(s.pc + s.p + 14) ^ 0x005900430049004CL) != 0 ||
                        *(ushort*)(s.pc + s.p + 18) != (UInt16)'S')
                        s.WrongEndTag("BLUEPRINT-POLICYS");
                    s.p+=19;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "SHORT-NAME-PATTERN";
            s.Need(20);
            // This tag and SHORT-NAME-FRAGMENTS share their first two longs and diverge at ME-P
            // versus ME-F, so each of the two tests rejects the other tag at its third long.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'S'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x0052004F00480053L) == 0 &&		//"SHOR"
                (*(long*)(s.pc + s.p + 5) ^ 0x0041004E002D0054L) == 0 &&		//"T-NA"
                (*(long*)(s.pc + s.p + 9) ^ 0x0050002D0045004DL) == 0 &&		//"ME-P"
                (*(long*)(s.pc + s.p + 13) ^ 0x0045005400540041L) == 0 &&		//"ATTE"
                *(UInt32*)(s.pc + s.p + 17) == 0x004E0052u &&		//"RN"
                s.filter(19)) 
            {		//"SHORT-NAME-PATTERN"			
                s.p += 19;
                bool bContent;
                // Parsed as STRING into the inherited m_SHORT_NAME_PATTERN.
                obj.m_SHORT_NAME_PATTERN = STRING.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [STRING] Optional

                    s.Need(21);
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</SHORT-NAME-PATTERN>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x0052004F00480053L) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x0041004E002D0054L) != 0 ||
                        (*(long*)(s.pc + s.p + 10) ^ 0x0050002D0045004DL) != 0 ||
                        (*(long*)(s.pc + s.p + 14) ^ 0x0045005400540041L) != 0 ||
                        *(UInt32*)(s.pc + s.p + 18) != 0x004E0052u)
                        s.WrongEndTag("SHORT-NAME-PATTERN");
                    s.p+=20;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "INITIAL-MODE-REF";
            s.Need(18);
            // Sixteen characters in four longs; Need(18), p += 17.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'I'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x00540049004E0049L) == 0 &&		//"INIT"
                (*(long*)(s.pc + s.p + 5) ^ 0x002D004C00410049L) == 0 &&		//"IAL-"
                (*(long*)(s.pc + s.p + 9) ^ 0x00450044004F004DL) == 0 &&		//"MODE"
                (*(long*)(s.pc + s.p + 13) ^ 0x004600450052002DL) == 0 &&		//"-REF"
                s.filter(17)) 
            {		//"INITIAL-MODE-REF"			
                s.p += 17;

                bool bContent;
                // The parsed reference is stored as is; nothing here checks it against the entries
                // read into m_MODE_DECLARATIONS.
                obj.m_INITIAL_MODE_REF = MODE_DECLARATION_GROUPINITIAL_MODE_REF.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [MODE_DECLARATION_GROUPINITIAL_MODE_REF] Optional

                    s.Need(19);
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</INITIAL-MODE-REF>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x00540049004E0049L) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x002D004C00410049L) != 0 ||
                        (*(long*)(s.pc + s.p + 10) ^ 0x00450044004F004DL) != 0 ||
                        (*(long*)(s.pc + s.p + 14) ^ 0x004600450052002DL) != 0)
                        s.WrongEndTag("INITIAL-MODE-REF");
                    s.p+=18;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "MODE-DECLARATIONS";
            s.Need(19);
            // Starts with the same long MODE as the three tags after it; the second long, -DEC, is
            // what tells it apart from -MAN, -TRA and -USE.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'M'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x00450044004F004DL) == 0 &&		//"MODE"
                (*(long*)(s.pc + s.p + 5) ^ 0x004300450044002DL) == 0 &&		//"-DEC"
                (*(long*)(s.pc + s.p + 9) ^ 0x004100520041004CL) == 0 &&		//"LARA"
                (*(long*)(s.pc + s.p + 13) ^ 0x004E004F00490054L) == 0 &&		//"TION"
                *(ushort*)(s.pc + s.p + 17) == (UInt16)'S' &&
                s.filter(18))
            {		//"MODE-DECLARATIONS"			
                s.p += 18;

                bool bContent;
                obj.m_MODE_DECLARATIONS = MODE_DECLARATION_GROUPMODE_DECLARATIONS.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [MODE_DECLARATION_GROUPMODE_DECLARATIONS] Optional

                    s.Need(20);
                    // Need(20) covers </MODE-DECLARATIONS, 19 characters, and the > test.
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</MODE-DECLARATIONS>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x00450044004F004DL) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x004300450044002DL) != 0 ||
                        (*(long*)(s.pc + s.p + 10) ^ 0x004100520041004CL) != 0 ||
                        (*(long*)(s.pc + s.p + 14) ^ 0x004E004F00490054L) != 0 ||
                        *(ushort*)(s.pc + s.p + 18) != (UInt16)'S')
                        s.WrongEndTag("MODE-DECLARATIONS");
                    s.p+=19;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "MODE-MANAGER-ERROR-BEHAVIOR";
            s.Need(29);
            // The longest name here at 27 characters: six longs, a uint and a final R; Need(29), p
            // += 28.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'M'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x00450044004F004DL) == 0 &&		//"MODE"
                (*(long*)(s.pc + s.p + 5) ^ 0x004E0041004D002DL) == 0 &&		//"-MAN"
                (*(long*)(s.pc + s.p + 9) ^ 0x0052004500470041L) == 0 &&		//"AGER"
                (*(long*)(s.pc + s.p + 13) ^ 0x005200520045002DL) == 0 &&		//"-ERR"
                (*(long*)(s.pc + s.p + 17) ^ 0x0042002D0052004FL) == 0 &&		//"OR-B"
                (*(long*)(s.pc + s.p + 21) ^ 0x0056004100480045L) == 0 &&		//"EHAV"
                *(UInt32*)(s.pc + s.p + 25) == 0x004F0049u &&		//"IO"
                *(ushort*)(s.pc + s.p + 27) == (UInt16)'R' &&
                s.filter(28)) 
            {		//"MODE-MANAGER-ERROR-BEHAVIOR"			
                s.p += 28;

                bool bContent;
                obj.m_MODE_MANAGER_ERROR_BEHAVIOR = MODE_ERROR_BEHAVIOR.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [MODE_ERROR_BEHAVIOR] Optional

                    s.Need(30);
                    // Nine comparisons for the closing tag, then p += 29.
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</MODE-MANAGER-ERROR-BEHAVIOR>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x00450044004F004DL) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x004E0041004D002DL) != 0 ||
                        (*(long*)(s.pc + s.p + 10) ^ 0x0052004500470041L) != 0 ||
                        (*(long*)(s.pc + s.p + 14) ^ 0x005200520045002DL) != 0 ||
                        (*(long*)(s.pc + s.p + 18) ^ 0x0042002D0052004FL) != 0 ||
                        (*(long*)(s.pc + s.p + 22) ^ 0x0056004100480045L) != 0 ||
                        *(UInt32*)(s.pc + s.p + 26) != 0x004F0049u ||
                        *(ushort*)(s.pc + s.p + 28) != (UInt16)'R')
                        s.WrongEndTag("MODE-MANAGER-ERROR-BEHAVIOR");
                    s.p+=29;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "MODE-TRANSITIONS";
            s.Need(18);
            // Sixteen characters in four longs, so no trailing uint or ushort is needed; Need(18),
            // p += 17.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'M'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x00450044004F004DL) == 0 &&		//"MODE"
                (*(long*)(s.pc + s.p + 5) ^ 0x004100520054002DL) == 0 &&		//"-TRA"
                (*(long*)(s.pc + s.p + 9) ^ 0x005400490053004EL) == 0 &&		//"NSIT"
                (*(long*)(s.pc + s.p + 13) ^ 0x0053004E004F0049L) == 0 &&		//"IONS"
                s.filter(17))
            {		//"MODE-TRANSITIONS"			
                s.p += 17;

                bool bContent;
                obj.m_MODE_TRANSITIONS = MODE_DECLARATION_GROUPMODE_TRANSITIONS.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [MODE_DECLARATION_GROUPMODE_TRANSITIONS] Optional

                    s.Need(19);
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</MODE-TRANSITIONS>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x00450044004F004DL) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x004100520054002DL) != 0 ||
                        (*(long*)(s.pc + s.p + 10) ^ 0x005400490053004EL) != 0 ||
                        (*(long*)(s.pc + s.p + 14) ^ 0x0053004E004F0049L) != 0)
                        s.WrongEndTag("MODE-TRANSITIONS");
                    s.p+=18;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "MODE-USER-ERROR-BEHAVIOR";
            s.Need(26);
            // Twenty-four characters, six longs exactly; Need(26), p += 25.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'M'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x00450044004F004DL) == 0 &&		//"MODE"
                (*(long*)(s.pc + s.p + 5) ^ 0x004500530055002DL) == 0 &&		//"-USE"
                (*(long*)(s.pc + s.p + 9) ^ 0x00520045002D0052L) == 0 &&		//"R-ER"
                (*(long*)(s.pc + s.p + 13) ^ 0x002D0052004F0052L) == 0 &&		//"ROR-"
                (*(long*)(s.pc + s.p + 17) ^ 0x0041004800450042L) == 0 &&		//"BEHA"
                (*(long*)(s.pc + s.p + 21) ^ 0x0052004F00490056L) == 0 &&		//"VIOR"
                s.filter(25)) 
            {		//"MODE-USER-ERROR-BEHAVIOR"			
                s.p += 25;

                bool bContent;
                // Parsed with the same MODE_ERROR_BEHAVIOR.fromXmlStream as the manager variant;
                // the tag alone routes it to m_MODE_USER_ERROR_BEHAVIOR.
                obj.m_MODE_USER_ERROR_BEHAVIOR = MODE_ERROR_BEHAVIOR.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [MODE_ERROR_BEHAVIOR] Optional

                    s.Need(27);
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</MODE-USER-ERROR-BEHAVIOR>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x00450044004F004DL) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x004500530055002DL) != 0 ||
                        (*(long*)(s.pc + s.p + 10) ^ 0x00520045002D0052L) != 0 ||
                        (*(long*)(s.pc + s.p + 14) ^ 0x002D0052004F0052L) != 0 ||
                        (*(long*)(s.pc + s.p + 18) ^ 0x0041004800450042L) != 0 ||
                        (*(long*)(s.pc + s.p + 22) ^ 0x0052004F00490056L) != 0)
                        s.WrongEndTag("MODE-USER-ERROR-BEHAVIOR");
                    s.p+=26;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            s.nDepth--;
            s.SkipWs();
            s.nDepth++;
            s.aTags[s.nDepth] = "ON-TRANSITION-VALUE";
            s.Need(21);
            // Last child of the sequence: nineteen characters as four longs, LU as a uint and a
            // final E; Need(21), p += 20.
            if (*(ushort*)(s.pc + s.p) == (UInt16)'<'  && 
                *(ushort*)(s.pc + s.p + 1) == (UInt16)'O'  &&
                (*(long*)(s.pc + s.p + 1) ^ 0x0054002D004E004FL) == 0 &&		//"ON-T"
                (*(long*)(s.pc + s.p + 5) ^ 0x0053004E00410052L) == 0 &&		//"RANS"
                (*(long*)(s.pc + s.p + 9) ^ 0x004F004900540049L) == 0 &&		//"ITIO"
                (*(long*)(s.pc + s.p + 13) ^ 0x00410056002D004EL) == 0 &&		//"N-VA"
                *(UInt32*)(s.pc + s.p + 17) == 0x0055004Cu &&		//"LU"
                *(ushort*)(s.pc + s.p + 19) == (UInt16)'E' &&
                s.filter(20)) 
            {		//"ON-TRANSITION-VALUE"			
                s.p += 20;

                bool bContent;
                // Parsed as POSITIVE_INTEGER; nothing in this method checks the value's range.
                obj.m_ON_TRANSITION_VALUE = POSITIVE_INTEGER.fromXmlStream(s, out bContent);
                if(bContent)
                {	// [POSITIVE_INTEGER] Optional

                    s.Need(22);
                    if (*(UInt32*)(s.pc + s.p) != 0x002F003Cu || //"</ON-TRANSITION-VALUE>"
                        (*(long*)(s.pc + s.p + 2) ^ 0x0054002D004E004FL) != 0 ||
                        (*(long*)(s.pc + s.p + 6) ^ 0x0053004E00410052L) != 0 ||
                        (*(long*)(s.pc + s.p + 10) ^ 0x004F004900540049L) != 0 ||
                        (*(long*)(s.pc + s.p + 14) ^ 0x00410056002D004EL) != 0 ||
                        *(UInt32*)(s.pc + s.p + 18) != 0x0055004Cu ||
                        *(ushort*)(s.pc + s.p + 20) != (UInt16)'E')
                        s.WrongEndTag("ON-TRANSITION-VALUE");
                    // p += 21 reaches the end of </ON-TRANSITION-VALUE, where > is expected.
                    s.p+=21;
                    if(*(ushort*)(s.pc + s.p)==(UInt16)'>')s.p++;
                    else s.TagClose();
                }//scan end tag
            }
            // After the last step the position rests, past whitespace, on whatever follows; a
            // child written out of sequence or repeated has not been consumed and is left there
            // for the caller.
            s.nDepth--;
            s.SkipWs();
        }else s.SkipWs();
        // The object is returned with null in every field whose element or attribute was not
        // found.
        return obj;
        }
#endregion
    }//class MODE_DECLARATION_GROUP
}//namespace
