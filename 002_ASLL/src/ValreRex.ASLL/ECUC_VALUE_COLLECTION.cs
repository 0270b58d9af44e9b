/*
 * Converts an ECUC-VALUE-COLLECTION element between XML text and an object, in both directions.
 * WriteElement writes the start tag with optional S, T and UUID attributes, then each non-null
 * child in a fixed order, then the end tag. FromScanner reads that same layout back into a new
 * instance. ToXml and FromXml are the entry points, and each calls XmlHelperCheck.Check() first.
 * Parsing runs on one XmlStreamScanner whose Buffer, Position, Depth and TagStack are moved
 * forward by this method and by each child FromScanner it calls. Because the child order in
 * WriteElement matches the order FromScanner tests for, written output can be scanned back.
 */
using ValreRex.Xml.Dialects.File_ECUC_VALUE_COLLECTION;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// The S, T and UUID attributes and the SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
    /// INTRODUCTION and ANNOTATIONS children are not declared in this class, so they are inherited
    /// from ARIdentifiable. The remaining children are stored in the fields below.
    /// </summary>
    public class ECUC_VALUE_COLLECTION : ARIdentifiable
    {
        
        // sequenceContent : SHORT-NAMEIDENTIFIER
        
        protected ECUC_VALUE_COLLECTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        
        // sequenceContent : LONG-NAMEMULTILANGUAGE-LONG-NAME
        
        // sequenceContent : DESCMULTI-LANGUAGE-OVERVIEW-PARAGRAPH
        
        // sequenceContent : CATEGORYCATEGORY-STRING
        
        // sequenceContent : ADMIN-DATAADMIN-DATA
        
        // sequenceContent : INTRODUCTIONDOCUMENTATION-BLOCK
        
        // sequenceContent : ANNOTATIONSAnnotation...
        
        protected VARIATION_POINT m_VARIATION_POINT;
        
        /// <summary>
        /// Holds the parsed ECU-EXTRACT-REF child. Null means the element was absent when scanning
        /// and is left out when writing.
        /// </summary>
        protected ECUC_VALUE_COLLECTIONECU_EXTRACT_REF m_ECU_EXTRACT_REF;
        
        /// <summary>
        /// Holds the parsed ECUC-VALUES child. It is the last child in both the write order and the
        /// scan order, and it stays null when the input has no such element.
        /// </summary>
        protected ECUC_VALUE_COLLECTIONECUC_VALUES m_ECUC_VALUES;
        
        /// <summary>
        /// Plain accessor with no checks. Setting it to null removes SHORT-NAME-FRAGMENTS from the
        /// next WriteElement output.
        /// </summary>
        public ECUC_VALUE_COLLECTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        
        /// <summary>
        /// Plain accessor. A non-null value is written after ANNOTATIONS and before
        /// ECU-EXTRACT-REF, and null leaves it out.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
            }
            set
            {
                this.m_VARIATION_POINT = value;
            }
        }
        
        /// <summary>
        /// Plain accessor. FromScanner fills the backing field only when an &lt;ECU-EXTRACT-REF&gt;
        /// element sits in its slot in the input.
        /// </summary>
        public ECUC_VALUE_COLLECTIONECU_EXTRACT_REF ECU_EXTRACT_REF
        {
            get
            {
                return this.m_ECU_EXTRACT_REF;
            }
            set
            {
                this.m_ECU_EXTRACT_REF = value;
            }
        }
        
        /// <summary>
        /// Plain accessor for the last child. A null value means no ECUC-VALUES element is emitted.
        /// </summary>
        public ECUC_VALUE_COLLECTIONECUC_VALUES ECUC_VALUES
        {
            get
            {
                return this.m_ECUC_VALUES;
            }
            set
            {
                this.m_ECUC_VALUES = value;
            }
        }
        
        /// <summary>
        /// sTag names the element being written. sType is the type name the caller expects, and it
        /// only controls whether an xsi:type attribute is added.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The check runs before any output is produced, just as FromXml runs it before any
            // scanning.
            XmlHelperCheck.Check();
            this.WriteElement(sbXml, sTag, sType);
            // The line break after the end tag is added only here. WriteElement itself stops right
            // after the end tag.
            sbXml.Append('\r', '\n');
        }
        
        /// <summary>
        /// Writes the start tag, each non-null child in a fixed order, then the end tag, appending
        /// straight into sbXml. Children that are null are skipped, so a child's absence and its
        /// null field mean the same thing.
        /// </summary>
        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates how much space to reserve, allowing eight units per character of each
            // present attribute value. Example: sTag "ECUC-VALUE-COLLECTION" (21 chars), S "ab", T
            // and UUID null gives 5+21+5+16+5+0+8+0+21+12 = 93.
            int iN = 5 + sTag.Length + 5 + ((this.m_S != null) ? this.m_S.Length * 8 : 0) + 5 + ((this.m_T != null) ? this.m_T.Length * 8 : 0) + 8 + ((this.m_UUID != null) ? this.m_UUID.Length * 8 : 0) + 21 + 12;
            // The buffer is reserved once up front, before the appends. The int estimate is cast
            // to uint for the call.
            sbXml.EnsureCapacity(((uint)(iN)));
            sbXml.Append('<');
            // The tag name is used exactly as the caller passed it, so the same object can be
            // written under different element names.
            sbXml.Append(sTag);
            // addAttribute : typeConstant
            if ((sType != "ECUC-VALUE-COLLECTION"))
            {
                // Added whenever sType is anything other than "ECUC-VALUE-COLLECTION", including
                // null. FromScanner does not read this attribute back; it is skipped there as an
                // unknown attribute.
                sbXml.Append(" xsi:type=\"ECUC-VALUE-COLLECTION\"");
            }
            // addAttribute : Xs:ID
            if ((this.m_S != null))
            {
                sbXml.Append(" S=\"");
                // The attribute value goes through AppendEscaped inside literal double quotes. The
                // T and UUID branches below follow the same pattern.
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            // addAttribute : Xs:string
            if ((this.m_T != null))
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            // addAttribute : Xs:string
            if ((this.m_UUID != null))
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(this.m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and never self-closed. An object with no
            // children therefore produces a start tag, a line break and an end tag.
            sbXml.Append('>', '\r', '\n');
            // addSequenceContent : SHORT-NAME
            if ((this.m_SHORT_NAME != null))
            {
                // SHORT-NAME is written first. FromScanner requires it and throws TagMissing when
                // content is present but SHORT-NAME is not, so an object with a null SHORT-NAME
                // writes output that cannot be read back that way.
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // addSequenceContent : SHORT-NAME-FRAGMENTS
            if ((this.m_SHORT_NAME_FRAGMENTS != null))
            {
                // This child type's ToXml takes only a tag name and no type name.
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            // addSequenceContent : LONG-NAME
            if ((this.m_LONG_NAME != null))
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            // addSequenceContent : DESC
            if ((this.m_DESC != null))
            {
                // DESC comes after LONG-NAME and before CATEGORY. FromScanner tests for the
                // children in this same order.
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            // addSequenceContent : CATEGORY
            if ((this.m_CATEGORY != null))
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            // addSequenceContent : ADMIN-DATA
            if ((this.m_ADMIN_DATA != null))
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            // addSequenceContent : INTRODUCTION
            if ((this.m_INTRODUCTION != null))
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            // addSequenceContent : ANNOTATIONS
            if ((this.m_ANNOTATIONS != null))
            {
                // ANNOTATIONS is written with the tag-only overload, like SHORT-NAME-FRAGMENTS.
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // addSequenceContent : VARIATION-POINT
            if ((this.m_VARIATION_POINT != null))
            {
                // VARIATION-POINT is the first child declared in this class rather than inherited.
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // addSequenceContent : ECU-EXTRACT-REF
            if ((this.m_ECU_EXTRACT_REF != null))
            {
                // The type name passed here is the combined class name. The tag name written is
                // ECU-EXTRACT-REF.
                this.m_ECU_EXTRACT_REF.ToXml(sbXml, "ECU-EXTRACT-REF", "ECUC-VALUE-COLLECTIONECU-EXTRACT-REF");
            }
            // addSequenceContent : ECUC-VALUES
            if ((this.m_ECUC_VALUES != null))
            {
                // The last child written, matching the last slot FromScanner tests for.
                this.m_ECUC_VALUES.ToXml(sbXml, "ECUC-VALUES");
            }
            // Closes the element with the same sTag that opened it.
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Parses a complete XML string whose root is expected to be ECUC-VALUE-COLLECTION. It
        /// returns the object, and absent children are left null.
        /// </summary>
        public static ECUC_VALUE_COLLECTION FromXml(string sXml)
        {
            XmlHelperCheck.Check();
            // The using block disposes the scanner even when scanning throws. The constructor is
            // given the expected root name and a false flag.
            using (global::Native.XmlStreamScanner oS = new global::Native.XmlStreamScanner(sXml, "ECUC-VALUE-COLLECTION", false))
            {
                bool bScanEndTag;
                // FromScanner starts by testing attributes, so the constructor must leave Position
                // just past the root tag name. The end-tag flag is discarded because no enclosing
                // element is left to close.
                return ValreRex.ASLL.ECUC_VALUE_COLLECTION.FromScanner(oS, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// The caller must have consumed "&lt;" plus the tag name already. On return, bScanEndTag
        /// is true when the element had content, meaning the caller must still match and consume
        /// the end tag. It is false for a self-closing tag.
        /// </summary>
        internal static unsafe ECUC_VALUE_COLLECTION FromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Child fields that never match their slot stay null on the new object.
            ValreRex.ASLL.ECUC_VALUE_COLLECTION oR = new ValreRex.ASLL.ECUC_VALUE_COLLECTION();
            // Each flag records whether that attribute was already read, so a repeated attribute
            // can be rejected.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Each pass consumes one attribute or stops at the end of the start tag. Attributes
            // may appear in any order.
            for (;;)
            {
                s.SkipWhitespace();
                // scanAttribute : Xs:ID S
                s.EnsureCapacity(5);
                // CurrentAttribute names the attribute being tested at each step and is cleared at
                // the end of the loop.
                s.CurrentAttribute = "S";
                // The '=' must follow the name immediately. "S =" fails every test here and is
                // consumed by SkipUnknownAttribute.
                if (((s.Buffer[s.Position] == 'S') && (s.Buffer[(s.Position + 1)] == '=')))
                {
                    // Skips "S=", so ReadAttributeValue starts at the value's opening quote.
                    s.Position += 2;
                    if (bS)
                    {
                        // A repeated attribute such as S="a" S="b" is rejected rather than
                        // overwritten, and the error carries the scanner location.
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "S", s.Location);
                    }
                    oR.m_S = s.ReadAttributeValue();
                    bS = true;
                    // Restarts the loop, which first skips whitespace before the next attribute.
                    continue;
                }
                // scanAttribute : Xs:string T
                s.CurrentAttribute = "T";
                if (((s.Buffer[s.Position] == 'T') && (s.Buffer[(s.Position + 1)] == '=')))
                {
                    s.Position += 2;
                    if (bT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "T", s.Location);
                    }
                    // T is read the same way as S and is stored on the inherited field.
                    oR.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                // scanAttribute : Xs:string UUID
                s.CurrentAttribute = "UUID";
                // Each difference is zero only when its character matches, so the OR of all five
                // is zero only for an exact "UUID=". The separate 'U' test fails fast on any other
                // first character.
                if (((s.Buffer[s.Position] == 'U') 
                            && (((s.Buffer[s.Position] - 'U') 
                                | (s.Buffer[s.Position + 1] - 'U') 
                                | (s.Buffer[s.Position + 2] - 'I') 
                                | (s.Buffer[s.Position + 3] - 'D') 
                                | (s.Buffer[(s.Position + 4)] - '=')) 
                                == 0)))
                {
                    // Five characters, "UUID=", are consumed before the value is read.
                    s.Position += 5;
                    if (bUUID)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "UUID", s.Location);
                    }
                    oR.m_UUID = s.ReadAttributeValue();
                    bUUID = true;
                    continue;
                }
                // Either '>' or "/>" ends the attribute list. Position is left on that character
                // for the code after the loop.
                if (((s.Buffer[s.Position] == '>') 
                            || ((s.Buffer[s.Position] == '/') 
                            && (s.Buffer[(s.Position + 1)] == '>'))))
                {
                    break;
                }
                // Any other attribute is passed over, including xsi:type. This is also what keeps
                // the loop moving forward on input it does not recognise.
                s.SkipUnknownAttribute();
            }
            s.CurrentAttribute = null;
            // Defaults to true, meaning content follows. Only the self-closing path can change it.
            bScanEndTag = true;
            // A plain '>' means children may follow. It is consumed here, so scanning continues
            // inside the element.
            if ((s.Buffer[s.Position] == '>'))
            {
                s.Position = (s.Position + 1);
            }
            else
            {
                // On "/>" the scanner decides, and its result alone determines whether children
                // are scanned.
                bScanEndTag = s.ScanStartTagEnd();
            }
            // Each child slot below follows the same steps: push the expected name, try to match
            // it, let the child read itself, then check and consume the child's end tag.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Depth goes up and the expected child name is stored in TagStack before the test,
                // so that name is on the stack during the child's own scan and any error it
                // raises.
                s.Depth += 1;
                s.TagStack[s.Depth] = "SHORT-NAME";
                // Twelve characters are needed: '<', ten for SHORT-NAME, and the one IsTagEnd(11)
                // inspects.
                s.EnsureCapacity(12);
                // scanSequenceContent : IDENTIFIER SHORT-NAME
                if (((s.Buffer[s.Position] == '<') 
                            && (s.Buffer[(s.Position + 1)] == 'S') 
                            && (((s.Buffer[s.Position + 1] - 'S') 
                                | (s.Buffer[s.Position + 2] - 'H') 
                                | (s.Buffer[s.Position + 3] - 'O') 
                                | (s.Buffer[(s.Position + 4)] - 'R') 
                                | (s.Buffer[(s.Position + 5)] - 'T') 
                                | (s.Buffer[s.Position + 6] - '-') 
                                | (s.Buffer[s.Position + 7] - 'N') 
                                | (s.Buffer[(s.Position + 8)] - 'A') 
                                | (s.Buffer[(s.Position + 9)] - 'M') 
                                | (s.Buffer[s.Position + 10] - 'E')) 
                                == 0) 
                            && s.IsTagEnd(11)))
                {
                    // Matching required IsTagEnd(11) to accept the character after the name.
                    // Without that test, <SHORT-NAME-FRAGMENTS> would also pass the
                    // eleven-character comparison as SHORT-NAME. The step of 11 lands on that
                    // character.
                    s.Position = (s.Position + 11);
                    bool bScanEndTag0;
                    // The child reader consumes its own attributes and content, then reports
                    // through its out flag whether an end tag remains.
                    oR.m_SHORT_NAME = IDENTIFIER.FromScanner(s, out bScanEndTag0);
                    // Only a child that had content leaves "</SHORT-NAME" for this method to
                    // check. A self-closed child has already been consumed in full.
                    if (bScanEndTag0)
                    {
                        // Thirteen characters cover "</", the ten-character name, and the
                        // following character tested at Position+12.
                        s.EnsureCapacity(13);
                        if ((((s.Buffer[s.Position] - '<') 
                                    | (s.Buffer[(s.Position + 1)] - '/') 
                                    | (s.Buffer[(s.Position + 2)] - 'S') 
                                    | (s.Buffer[(s.Position + 3)] - 'H') 
                                    | (s.Buffer[(s.Position + 4)] - 'O') 
                                    | (s.Buffer[(s.Position + 5)] - 'R') 
                                    | (s.Buffer[(s.Position + 6)] - 'T') 
                                    | (s.Buffer[(s.Position + 7)] - '-') 
                                    | (s.Buffer[(s.Position + 8)] - 'N') 
                                    | (s.Buffer[(s.Position + 9)] - 'A') 
                                    | (s.Buffer[(s.Position + 10)] - 'M') 
                                    | (s.Buffer[(s.Position + 11)] - 'E')) 
                                    != 0))
                        {
                            // Anything other than the exact closing name here is an error. No
                            // other element may sit between the child's content and its end tag.
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        }
                        // Skips "</SHORT-NAME" (12 characters). Position then rests where '>'
                        // should be.
                        s.Position = (s.Position + 12);
                        if ((s.Buffer[s.Position] == '>'))
                        {
                            s.Position = (s.Position + 1);
                        }
                        else
                        {
                            // If something other than '>' follows the closing name, such as
                            // whitespace, it is skipped up to and past the tag close.
                            s.SkipToTagClose();
                        }
                    }
                }
                else
                {
                    // Only SHORT-NAME is mandatory. Every later slot simply moves on when its
                    // element is not present.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagMissing, "SHORT-NAME", s.Location);
                }
                // Depth is restored after every slot, whether or not that slot matched, so the
                // stack stays balanced.
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two characters cover '<', the twenty-character name, and the character
                // IsTagEnd(21) inspects.
                s.EnsureCapacity(22);
                // scanSequenceContent : ECUC-VALUE-COLLECTIONSHORT-NAME-FRAGMENTS SHORT-NAME-FRAGMENTS
                if (((s.Buffer[s.Position] == '<') 
                            && (s.Buffer[(s.Position + 1)] == 'S') 
                            && (((s.Buffer[s.Position + 1] - 'S') 
                                    | (s.Buffer[s.Position + 2] - 'H') 
                                    | (s.Buffer[s.Position + 3] - 'O') 
                                    | (s.Buffer[(s.Position + 4)] - 'R') 
                                    | (s.Buffer[(s.Position + 5)] - 'T') 
                                    | (s.Buffer[s.Position + 6] - '-') 
                                    | (s.Buffer[s.Position + 7] - 'N') 
                                    | (s.Buffer[(s.Position + 8)] - 'A') 
                                    | (s.Buffer[(s.Position + 9)] - 'M') 
                                    | (s.Buffer[s.Position + 10] - 'E') 
                                    | (s.Buffer[(s.Position + 11)] - '-') 
                                    | (s.Buffer[s.Position + 12] - 'F') 
                                    | (s.Buffer[(s.Position + 13)] - 'R') 
                                    | (s.Buffer[(s.Position + 14)] - 'A') 
                                    | (s.Buffer[(s.Position + 15)] - 'G') 
                                    | (s.Buffer[(s.Position + 16)] - 'M') 
                                    | (s.Buffer[(s.Position + 17)] - 'E') 
                                    | (s.Buffer[(s.Position + 18)] - 'N') 
                                    | (s.Buffer[(s.Position + 19)] - 'T') 
                                    | (s.Buffer[(s.Position + 20)] - 'S')) 
                                    == 0) 
                            && s.IsTagEnd(21)))
                {
                    // Skips '<' and the twenty-character name, leaving the child reader at its
                    // attributes.
                    s.Position = (s.Position + 21);
                    bool bScanEndTag1;
                    oR.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.ECUC_VALUE_COLLECTIONSHORT_NAME_FRAGMENTS.FromScanner(s, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        // Twenty-three characters cover "</", twenty name characters, and the
                        // character at Position+22.
                        s.EnsureCapacity(23);
                        if ((((s.Buffer[s.Position] - '<') 
                                    | (s.Buffer[(s.Position + 1)] - '/') 
                                    | (s.Buffer[(s.Position + 2)] - 'S') 
                                    | (s.Buffer[(s.Position + 3)] - 'H') 
                                    | (s.Buffer[(s.Position + 4)] - 'O') 
                                    | (s.Buffer[(s.Position + 5)] - 'R') 
                                    | (s.Buffer[(s.Position + 6)] - 'T') 
                                    | (s.Buffer[(s.Position + 7)] - '-') 
                                    | (s.Buffer[(s.Position + 8)] - 'N') 
                                    | (s.Buffer[(s.Position + 9)] - 'A') 
                                    | (s.Buffer[(s.Position + 10)] - 'M') 
                                    | (s.Buffer[(s.Position + 11)] - 'E') 
                                    | (s.Buffer[(s.Position + 12)] - '-') 
                                    | (s.Buffer[(s.Position + 13)] - 'F') 
                                    | (s.Buffer[(s.Position + 14)] - 'R') 
                                    | (s.Buffer[(s.Position + 15)] - 'A') 
                                    | (s.Buffer[(s.Position + 16)] - 'G') 
                                    | (s.Buffer[(s.Position + 17)] - 'M') 
                                    | (s.Buffer[(s.Position + 18)] - 'E') 
                                    | (s.Buffer[(s.Position + 19)] - 'N') 
                                    | (s.Buffer[(s.Position + 20)] - 'T') 
                                    | (s.Buffer[(s.Position + 21)] - 'S')) 
                                    != 0))
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        // Skips "</SHORT-NAME-FRAGMENTS" (2 + 20 = 22).
                        s.Position = (s.Position + 22);
                        if ((s.Buffer[s.Position] == '>'))
                        {
                            s.Position = (s.Position + 1);
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                // When an optional slot does not match, nothing is consumed, and the next slot
                // tests the same Position.
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "LONG-NAME";
                // Eleven characters cover '<', nine for LONG-NAME, and the IsTagEnd(10) character.
                s.EnsureCapacity(11);
                // scanSequenceContent : MULTILANGUAGE-LONG-NAME LONG-NAME
                if (((s.Buffer[s.Position] == '<') 
                            && (s.Buffer[(s.Position + 1)] == 'L') 
                            && (((s.Buffer[s.Position + 1] - 'L') 
                                    | (s.Buffer[s.Position + 2] - 'O') 
                                    | (s.Buffer[s.Position + 3] - 'N') 
                                    | (s.Buffer[(s.Position + 4)] - 'G') 
                                    | (s.Buffer[(s.Position + 5)] - '-') 
                                    | (s.Buffer[s.Position + 6] - 'N') 
                                    | (s.Buffer[s.Position + 7] - 'A') 
                                    | (s.Buffer[(s.Position + 8)] - 'M') 
                                    | (s.Buffer[(s.Position + 9)] - 'E')) 
                                    == 0) 
                            && s.IsTagEnd(10)))
                {
                    s.Position = (s.Position + 10);
                    bool bScanEndTag2;
                    // Stored on the inherited LONG-NAME field.
                    oR.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromScanner(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.EnsureCapacity(12);
                        if ((((s.Buffer[s.Position] - '<') 
                                    | (s.Buffer[(s.Position + 1)] - '/') 
                                    | (s.Buffer[(s.Position + 2)] - 'L') 
                                    | (s.Buffer[(s.Position + 3)] - 'O') 
                                    | (s.Buffer[(s.Position + 4)] - 'N') 
                                    | (s.Buffer[(s.Position + 5)] - 'G') 
                                    | (s.Buffer[(s.Position + 6)] - '-') 
                                    | (s.Buffer[(s.Position + 7)] - 'N') 
                                    | (s.Buffer[(s.Position + 8)] - 'A') 
                                    | (s.Buffer[(s.Position + 9)] - 'M') 
                                    | (s.Buffer[(s.Position + 10)] - 'E')) 
                                    != 0))
                        {
                            s.ThrowEndTagMismatch("LONG-NAME");
                        }
                        // Skips "</LONG-NAME" (2 + 9 = 11).
                        s.Position = (s.Position + 11);
                        if ((s.Buffer[s.Position] == '>'))
                        {
                            s.Position = (s.Position + 1);
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "DESC";
                // Six characters cover '<', the four letters of DESC, and the IsTagEnd(5)
                // character.
                s.EnsureCapacity(6);
                // scanSequenceContent : MULTI-LANGUAGE-OVERVIEW-PARAGRAPH DESC
                if (((s.Buffer[s.Position] == '<') 
                            && (s.Buffer[(s.Position + 1)] == 'D') 
                            && (((s.Buffer[s.Position + 1] - 'D') 
                                    | (s.Buffer[s.Position + 2] - 'E') 
                                    | (s.Buffer[s.Position + 3] - 'S') 
                                    | (s.Buffer[(s.Position + 4)] - 'C')) 
                                    == 0) 
                            && s.IsTagEnd(5)))
                {
                    s.Position = (s.Position + 5);
                    bool bScanEndTag3;
                    oR.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScanner(s, out bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        // Seven characters cover "</DESC" plus the character that should be '>'.
                        s.EnsureCapacity(7);
                        if ((((s.Buffer[s.Position] - '<') 
                                    | (s.Buffer[(s.Position + 1)] - '/') 
                                    | (s.Buffer[(s.Position + 2)] - 'D') 
                                    | (s.Buffer[(s.Position + 3)] - 'E') 
                                    | (s.Buffer[(s.Position + 4)] - 'S') 
                                    | (s.Buffer[(s.Position + 5)] - 'C')) 
                                    != 0))
                        {
                            s.ThrowEndTagMismatch("DESC");
                        }
                        // Skips "</DESC" (six characters).
                        s.Position = (s.Position + 6);
                        if ((s.Buffer[s.Position] == '>'))
                        {
                            s.Position = (s.Position + 1);
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "CATEGORY";
                // Ten characters cover '<', the eight letters of CATEGORY, and the IsTagEnd(9)
                // character.
                s.EnsureCapacity(10);
                // scanSequenceContent : CATEGORY-STRING CATEGORY
                if (((s.Buffer[s.Position] == '<') 
                            && (s.Buffer[(s.Position + 1)] == 'C') 
                            && (((s.Buffer[s.Position + 1] - 'C') 
                                    | (s.Buffer[s.Position + 2] - 'A') 
                                    | (s.Buffer[s.Position + 3] - 'T') 
                                    | (s.Buffer[(s.Position + 4)] - 'E') 
                                    | (s.Buffer[(s.Position + 5)] - 'G') 
                                    | (s.Buffer[s.Position + 6] - 'O') 
                                    | (s.Buffer[s.Position + 7] - 'R') 
                                    | (s.Buffer[(s.Position + 8)] - 'Y')) 
                                    == 0) 
                            && s.IsTagEnd(9)))
                {
                    s.Position = (s.Position + 9);
                    bool bScanEndTag4;
                    // Stored on the inherited CATEGORY field.
                    oR.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromScanner(s, out bScanEndTag4);
                    if (bScanEndTag4)
                    {
                        s.EnsureCapacity(11);
                        if ((((s.Buffer[s.Position] - '<') 
                                    | (s.Buffer[(s.Position + 1)] - '/') 
                                    | (s.Buffer[(s.Position + 2)] - 'C') 
                                    | (s.Buffer[(s.Position + 3)] - 'A') 
                                    | (s.Buffer[(s.Position + 4)] - 'T') 
                                    | (s.Buffer[(s.Position + 5)] - 'E') 
                                    | (s.Buffer[(s.Position + 6)] - 'G') 
                                    | (s.Buffer[(s.Position + 7)] - 'O') 
                                    | (s.Buffer[(s.Position + 8)] - 'R') 
                                    | (s.Buffer[(s.Position + 9)] - 'Y')) 
                                    != 0))
                        {
                            s.ThrowEndTagMismatch("CATEGORY");
                        }
                        // Skips "</CATEGORY" (2 + 8 = 10).
                        s.Position = (s.Position + 10);
                        if ((s.Buffer[s.Position] == '>'))
                        {
                            s.Position = (s.Position + 1);
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "ADMIN-DATA";
                // Twelve characters cover '<', ten for ADMIN-DATA, and the IsTagEnd(11) character.
                // ADMIN-DATA and ANNOTATIONS both start with 'A' but differ at the second letter,
                // so only one of them can match.
                s.EnsureCapacity(12);
                // scanSequenceContent : ADMIN-DATA ADMIN-DATA
                if (((s.Buffer[s.Position] == '<') 
                            && (s.Buffer[(s.Position + 1)] == 'A') 
                            && (((s.Buffer[s.Position + 1] - 'A') 
                                    | (s.Buffer[s.Position + 2] - 'D') 
                                    | (s.Buffer[s.Position + 3] - 'M') 
                                    | (s.Buffer[(s.Position + 4)] - 'I') 
                                    | (s.Buffer[(s.Position + 5)] - 'N') 
                                    | (s.Buffer[s.Position + 6] - '-') 
                                    | (s.Buffer[s.Position + 7] - 'D') 
                                    | (s.Buffer[(s.Position + 8)] - 'A') 
                                    | (s.Buffer[(s.Position + 9)] - 'T') 
                                    | (s.Buffer[(s.Position + 10)] - 'A')) 
                                    == 0) 
                            && s.IsTagEnd(11)))
                {
                    s.Position = (s.Position + 11);
                    bool bScanEndTag5;
                    oR.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromScanner(s, out bScanEndTag5);
                    if (bScanEndTag5)
                    {
                        s.EnsureCapacity(13);
                        if ((((s.Buffer[s.Position] - '<') 
                                    | (s.Buffer[(s.Position + 1)] - '/') 
                                    | (s.Buffer[(s.Position + 2)] - 'A') 
                                    | (s.Buffer[(s.Position + 3)] - 'D') 
                                    | (s.Buffer[(s.Position + 4)] - 'M') 
                                    | (s.Buffer[(s.Position + 5)] - 'I') 
                                    | (s.Buffer[(s.Position + 6)] - 'N') 
                                    | (s.Buffer[(s.Position + 7)] - '-') 
                                    | (s.Buffer[(s.Position + 8)] - 'D') 
                                    | (s.Buffer[(s.Position + 9)] - 'A') 
                                    | (s.Buffer[(s.Position + 10)] - 'T') 
                                    | (s.Buffer[(s.Position + 11)] - 'A')) 
                                    != 0))
                        {
                            s.ThrowEndTagMismatch("ADMIN-DATA");
                        }
                        // Skips "</ADMIN-DATA" (2 + 10 = 12).
                        s.Position = (s.Position + 12);
                        if ((s.Buffer[s.Position] == '>'))
                        {
                            s.Position = (s.Position + 1);
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "INTRODUCTION";
                // Fourteen characters cover '<', twelve for INTRODUCTION, and the IsTagEnd(13)
                // character.
                s.EnsureCapacity(14);
                // scanSequenceContent : DOCUMENTATION-BLOCK INTRODUCTION
                if (((s.Buffer[s.Position] == '<') 
                            && (s.Buffer[(s.Position + 1)] == 'I') 
                            && (((s.Buffer[s.Position + 1] - 'I') 
                                    | (s.Buffer[s.Position + 2] - 'N') 
                                    | (s.Buffer[s.Position + 3] - 'T') 
                                    | (s.Buffer[(s.Position + 4)] - 'R') 
                                    | (s.Buffer[(s.Position + 5)] - 'O') 
                                    | (s.Buffer[s.Position + 6] - 'D') 
                                    | (s.Buffer[s.Position + 7] - 'U') 
                                    | (s.Buffer[(s.Position + 8)] - 'C') 
                                    | (s.Buffer[(s.Position + 9)] - 'T') 
                                    | (s.Buffer[(s.Position + 10)] - 'I') 
                                    | (s.Buffer[(s.Position + 11)] - 'O') 
                                    | (s.Buffer[(s.Position + 12)] - 'N')) 
                                    == 0) 
                            && s.IsTagEnd(13)))
                {
                    s.Position = (s.Position + 13);
                    bool bScanEndTag6;
                    oR.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromScanner(s, out bScanEndTag6);
                    if (bScanEndTag6)
                    {
                        s.EnsureCapacity(15);
                        if ((((s.Buffer[s.Position] - '<') 
                                    | (s.Buffer[(s.Position + 1)] - '/') 
                                    | (s.Buffer[(s.Position + 2)] - 'I') 
                                    | (s.Buffer[(s.Position + 3)] - 'N') 
                                    | (s.Buffer[(s.Position + 4)] - 'T') 
                                    | (s.Buffer[(s.Position + 5)] - 'R') 
                                    | (s.Buffer[(s.Position + 6)] - 'O') 
                                    | (s.Buffer[(s.Position + 7)] - 'D') 
                                    | (s.Buffer[(s.Position + 8)] - 'U') 
                                    | (s.Buffer[(s.Position + 9)] - 'C') 
                                    | (s.Buffer[(s.Position + 10)] - 'T') 
                                    | (s.Buffer[(s.Position + 11)] - 'I') 
                                    | (s.Buffer[(s.Position + 12)] - 'O') 
                                    | (s.Buffer[(s.Position + 13)] - 'N')) 
                                    != 0))
                        {
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        }
                        // Skips "</INTRODUCTION" (2 + 12 = 14).
                        s.Position = (s.Position + 14);
                        if ((s.Buffer[s.Position] == '>'))
                        {
                            s.Position = (s.Position + 1);
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "ANNOTATIONS";
                // Thirteen characters cover '<', eleven for ANNOTATIONS, and the IsTagEnd(12)
                // character.
                s.EnsureCapacity(13);
                // scanSequenceContent : Annotation... ANNOTATIONS
                if (((s.Buffer[s.Position] == '<') 
                            && (s.Buffer[(s.Position + 1)] == 'A') 
                            && (((s.Buffer[s.Position + 1] - 'A') 
                                    | (s.Buffer[s.Position + 2] - 'N') 
                                    | (s.Buffer[s.Position + 3] - 'N') 
                                    | (s.Buffer[(s.Position + 4)] - 'O') 
                                    | (s.Buffer[(s.Position + 5)] - 'T') 
                                    | (s.Buffer[s.Position + 6] - 'A') 
                                    | (s.Buffer[s.Position + 7] - 'T') 
                                    | (s.Buffer[(s.Position + 8)] - 'I') 
                                    | (s.Buffer[(s.Position + 9)] - 'O') 
                                    | (s.Buffer[(s.Position + 10)] - 'N') 
                                    | (s.Buffer[(s.Position + 11)] - 'S')) 
                                    == 0) 
                            && s.IsTagEnd(12)))
                {
                    s.Position = (s.Position + 12);
                    bool bScanEndTag7;
                    oR.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromScanner(s, out bScanEndTag7);
                    if (bScanEndTag7)
                    {
                        s.EnsureCapacity(14);
                        if ((((s.Buffer[s.Position] - '<') 
                                    | (s.Buffer[(s.Position + 1)] - '/') 
                                    | (s.Buffer[(s.Position + 2)] - 'A') 
                                    | (s.Buffer[(s.Position + 3)] - 'N') 
                                    | (s.Buffer[(s.Position + 4)] - 'N') 
                                    | (s.Buffer[(s.Position + 5)] - 'O') 
                                    | (s.Buffer[(s.Position + 6)] - 'T') 
                                    | (s.Buffer[(s.Position + 7)] - 'A') 
                                    | (s.Buffer[(s.Position + 8)] - 'T') 
                                    | (s.Buffer[(s.Position + 9)] - 'I') 
                                    | (s.Buffer[(s.Position + 10)] - 'O') 
                                    | (s.Buffer[(s.Position + 11)] - 'N') 
                                    | (s.Buffer[(s.Position + 12)] - 'S')) 
                                    != 0))
                        {
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        }
                        // Skips "</ANNOTATIONS" (2 + 11 = 13).
                        s.Position = (s.Position + 13);
                        if ((s.Buffer[s.Position] == '>'))
                        {
                            s.Position = (s.Position + 1);
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "VARIATION-POINT";
                // Seventeen characters cover '<', fifteen for VARIATION-POINT, and the
                // IsTagEnd(16) character.
                s.EnsureCapacity(17);
                // scanSequenceContent : VARIATION-POINT VARIATION-POINT
                if (((s.Buffer[s.Position] == '<') 
                            && (s.Buffer[(s.Position + 1)] == 'V') 
                            && (((s.Buffer[s.Position + 1] - 'V') 
                                    | (s.Buffer[s.Position + 2] - 'A') 
                                    | (s.Buffer[s.Position + 3] - 'R') 
                                    | (s.Buffer[(s.Position + 4)] - 'I') 
                                    | (s.Buffer[(s.Position + 5)] - 'A') 
                                    | (s.Buffer[s.Position + 6] - 'T') 
                                    | (s.Buffer[s.Position + 7] - 'I') 
                                    | (s.Buffer[(s.Position + 8)] - 'O') 
                                    | (s.Buffer[(s.Position + 9)] - 'N') 
                                    | (s.Buffer[(s.Position + 10)] - '-') 
                                    | (s.Buffer[(s.Position + 11)] - 'P') 
                                    | (s.Buffer[s.Position + 12] - 'O') 
                                    | (s.Buffer[(s.Position + 13)] - 'I') 
                                    | (s.Buffer[(s.Position + 14)] - 'N') 
                                    | (s.Buffer[(s.Position + 15)] - 'T')) 
                                    == 0) 
                            && s.IsTagEnd(16)))
                {
                    s.Position = (s.Position + 16);
                    bool bScanEndTag8;
                    // This is the first slot that fills a field declared in this class.
                    oR.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromScanner(s, out bScanEndTag8);
                    if (bScanEndTag8)
                    {
                        s.EnsureCapacity(18);
                        if ((((s.Buffer[s.Position] - '<') 
                                    | (s.Buffer[(s.Position + 1)] - '/') 
                                    | (s.Buffer[(s.Position + 2)] - 'V') 
                                    | (s.Buffer[(s.Position + 3)] - 'A') 
                                    | (s.Buffer[(s.Position + 4)] - 'R') 
                                    | (s.Buffer[(s.Position + 5)] - 'I') 
                                    | (s.Buffer[(s.Position + 6)] - 'A') 
                                    | (s.Buffer[(s.Position + 7)] - 'T') 
                                    | (s.Buffer[(s.Position + 8)] - 'I') 
                                    | (s.Buffer[(s.Position + 9)] - 'O') 
                                    | (s.Buffer[(s.Position + 10)] - 'N') 
                                    | (s.Buffer[(s.Position + 11)] - '-') 
                                    | (s.Buffer[(s.Position + 12)] - 'P') 
                                    | (s.Buffer[(s.Position + 13)] - 'O') 
                                    | (s.Buffer[(s.Position + 14)] - 'I') 
                                    | (s.Buffer[(s.Position + 15)] - 'N') 
                                    | (s.Buffer[(s.Position + 16)] - 'T')) 
                                    != 0))
                        {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        // Skips "</VARIATION-POINT" (2 + 15 = 17).
                        s.Position = (s.Position + 17);
                        if ((s.Buffer[s.Position] == '>'))
                        {
                            s.Position = (s.Position + 1);
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "ECU-EXTRACT-REF";
                // Seventeen characters cover '<', fifteen for ECU-EXTRACT-REF, and the
                // IsTagEnd(16) character. ECU-EXTRACT-REF and ECUC-VALUES share the prefix "ECU"
                // and diverge at the fourth letter.
                s.EnsureCapacity(17);
                // scanSequenceContent : ECUC-VALUE-COLLECTIONECU-EXTRACT-REF ECU-EXTRACT-REF
                if (((s.Buffer[s.Position] == '<') 
                            && (s.Buffer[(s.Position + 1)] == 'E') 
                            && (((s.Buffer[s.Position + 1] - 'E') 
                                    | (s.Buffer[s.Position + 2] - 'C') 
                                    | (s.Buffer[s.Position + 3] - 'U') 
                                    | (s.Buffer[(s.Position + 4)] - '-') 
                                    | (s.Buffer[s.Position + 5] - 'E') 
                                    | (s.Buffer[s.Position + 6] - 'X') 
                                    | (s.Buffer[(s.Position + 7)] - 'T') 
                                    | (s.Buffer[(s.Position + 8)] - 'R') 
                                    | (s.Buffer[s.Position + 9] - 'A') 
                                    | (s.Buffer[(s.Position + 10)] - 'C') 
                                    | (s.Buffer[(s.Position + 11)] - 'T') 
                                    | (s.Buffer[(s.Position + 12)] - '-') 
                                    | (s.Buffer[(s.Position + 13)] - 'R') 
                                    | (s.Buffer[(s.Position + 14)] - 'E') 
                                    | (s.Buffer[(s.Position + 15)] - 'F')) 
                                    == 0) 
                            && s.IsTagEnd(16)))
                {
                    s.Position = (s.Position + 16);
                    bool bScanEndTag9;
                    // Fills m_ECU_EXTRACT_REF. The slot is optional, and the field stays null when
                    // the element is not here.
                    oR.m_ECU_EXTRACT_REF = ValreRex.ASLL.ECUC_VALUE_COLLECTIONECU_EXTRACT_REF.FromScanner(s, out bScanEndTag9);
                    if (bScanEndTag9)
                    {
                        s.EnsureCapacity(18);
                        if ((((s.Buffer[s.Position] - '<') 
                                    | (s.Buffer[(s.Position + 1)] - '/') 
                                    | (s.Buffer[(s.Position + 2)] - 'E') 
                                    | (s.Buffer[(s.Position + 3)] - 'C') 
                                    | (s.Buffer[(s.Position + 4)] - 'U') 
                                    | (s.Buffer[(s.Position + 5)] - '-') 
                                    | (s.Buffer[(s.Position + 6)] - 'E') 
                                    | (s.Buffer[(s.Position + 7)] - 'X') 
                                    | (s.Buffer[(s.Position + 8)] - 'T') 
                                    | (s.Buffer[(s.Position + 9)] - 'R') 
                                    | (s.Buffer[(s.Position + 10)] - 'A') 
                                    | (s.Buffer[(s.Position + 11)] - 'C') 
                                    | (s.Buffer[(s.Position + 12)] - 'T') 
                                    | (s.Buffer[(s.Position + 13)] - '-') 
                                    | (s.Buffer[(s.Position + 14)] - 'R') 
                                    | (s.Buffer[(s.Position + 15)] - 'E') 
                                    | (s.Buffer[(s.Position + 16)] - 'F')) 
                                    != 0))
                        {
                            s.ThrowEndTagMismatch("ECU-EXTRACT-REF");
                        }
                        // Skips "</ECU-EXTRACT-REF" (2 + 15 = 17).
                        s.Position = (s.Position + 17);
                        if ((s.Buffer[s.Position] == '>'))
                        {
                            s.Position = (s.Position + 1);
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "ECUC-VALUES";
                // Thirteen characters cover '<', eleven for ECUC-VALUES, and the IsTagEnd(12)
                // character. Children appearing out of this order are not matched in their slots
                // and are left unconsumed at Position.
                s.EnsureCapacity(13);
                // scanSequenceContent : ECUC-VALUE-COLLECTIONECUC-VALUES ECUC-VALUES
                if (((s.Buffer[s.Position] == '<') 
                            && (s.Buffer[(s.Position + 1)] == 'E') 
                            && (((s.Buffer[s.Position + 1] - 'E') 
                                    | (s.Buffer[s.Position + 2] - 'C') 
                                    | (s.Buffer[s.Position + 3] - 'U') 
                                    | (s.Buffer[(s.Position + 4)] - 'C') 
                                    | (s.Buffer[s.Position + 5] - '-') 
                                    | (s.Buffer[s.Position + 6] - 'V') 
                                    | (s.Buffer[(s.Position + 7)] - 'A') 
                                    | (s.Buffer[(s.Position + 8)] - 'L') 
                                    | (s.Buffer[s.Position + 9] - 'U') 
                                    | (s.Buffer[(s.Position + 10)] - 'E') 
                                    | (s.Buffer[(s.Position + 11)] - 'S')) 
                                    == 0) 
                            && s.IsTagEnd(12)))
                {
                    s.Position = (s.Position + 12);
                    bool bScanEndTag10;
                    // Fills the last child field. Any content after it is left for the caller.
                    oR.m_ECUC_VALUES = ValreRex.ASLL.ECUC_VALUE_COLLECTIONECUC_VALUES.FromScanner(s, out bScanEndTag10);
                    if (bScanEndTag10)
                    {
                        s.EnsureCapacity(14);
                        if ((((s.Buffer[s.Position] - '<') 
                                    | (s.Buffer[(s.Position + 1)] - '/') 
                                    | (s.Buffer[(s.Position + 2)] - 'E') 
                                    | (s.Buffer[(s.Position + 3)] - 'C') 
                                    | (s.Buffer[(s.Position + 4)] - 'U') 
                                    | (s.Buffer[(s.Position + 5)] - 'C') 
                                    | (s.Buffer[(s.Position + 6)] - '-') 
                                    | (s.Buffer[(s.Position + 7)] - 'V') 
                                    | (s.Buffer[(s.Position + 8)] - 'A') 
                                    | (s.Buffer[(s.Position + 9)] - 'L') 
                                    | (s.Buffer[(s.Position + 10)] - 'U') 
                                    | (s.Buffer[(s.Position + 11)] - 'E') 
                                    | (s.Buffer[(s.Position + 12)] - 'S')) 
                                    != 0))
                        {
                            s.ThrowEndTagMismatch("ECUC-VALUES");
                        }
                        // Skips "</ECUC-VALUES" (2 + 11 = 13).
                        s.Position = (s.Position + 13);
                        if ((s.Buffer[s.Position] == '>'))
                        {
                            s.Position = (s.Position + 1);
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                // Restores Depth to the value it had on entry to the child section.
                s.Depth -= 1;
                // Position is left on whatever follows the last matched child, which in
                // well-formed input is this element's own end tag. The caller checks it because
                // bScanEndTag is true.
                s.SkipWhitespace();
            }
            else
            {
                // Self-closing path: no children are scanned and only whitespace is skipped, so
                // the returned object carries attributes at most.
                s.SkipWhitespace();
            }
            // Fields for attributes and children that were not found stay at their default null.
            return oR;
        }
    }
}
