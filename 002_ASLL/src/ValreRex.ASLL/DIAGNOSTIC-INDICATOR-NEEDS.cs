/*
 * Reads and writes one XML element of type DIAGNOSTIC-INDICATOR-NEEDS. The element carries four
 * child values declared here, alongside fields this class inherits from ARIdentifiable. ToXml and
 * ToXmlUnchecked write the start tag with its attributes, then each non-null child in a fixed
 * order, then the end tag. FromXml wraps a string in a scanner and passes it to FromXmlUnchecked.
 * That method moves a shared character cursor forward through the attributes and then the same
 * children in the same order, handing each child's content to that child type's own
 * FromXmlUnchecked on the same scanner. The scanner's cursor, frame stack and current-element
 * marker are shared by all these calls, so every advance, push and pop here has to stay paired and
 * in order.
 */
using XmlFileScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_NEEDS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds four children to the members inherited from ARIdentifiable. Writing and reading
    /// interleave the inherited members (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
    /// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS) with these four.
    /// </summary>
    public class DIAGNOSTIC_INDICATOR_NEEDS: ARIdentifiable
    {
        /// <summary>
        /// Each child field stays null until it is set through its property or filled by
        /// FromXmlUnchecked. A null field makes ToXmlUnchecked skip that element, and an optional
        /// element missing on read leaves the field null.
        /// </summary>
        protected DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        protected DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES     m_AUDIENCES = null;
        protected DIAG_REQUIREMENT_ID_STRING              m_DIAG_REQUIREMENT = null;
        protected POSITIVE_INTEGER                        m_SECURITY_ACCESS_LEVEL = null;
        #region Get and Set methods
        /// <summary>
        /// The properties store and return the fields unchanged, with no checks. Assigning null
        /// removes the element from the next write.
        /// </summary>
        public DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return(m_SHORT_NAME_FRAGMENTS);
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        public DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES AUDIENCES
        {
            get
            {
                return(m_AUDIENCES);
            }
            set
            {
                m_AUDIENCES = value;
            }
        }
        public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
        {
            get
            {
                return(m_DIAG_REQUIREMENT);
            }
            set
            {
                m_DIAG_REQUIREMENT = value;
            }
        }
        public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
        {
            get
            {
                return(m_SECURITY_ACCESS_LEVEL);
            }
            set
            {
                m_SECURITY_ACCESS_LEVEL = value;
            }
        }
        #endregion
        /// <summary>
        /// Writes the complete element and then a CR LF pair, so elements written one after another
        /// each end their own line. sTag names the element and sType is the type name the caller
        /// expects, which decides whether xsi:type is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag,string sType)
        {
            d.h.oop.sqs();
            ToXmlUnchecked(sbXml, sTag, sType);
            sbXml.Append('\r','\n');
        }

        /// <summary>
        /// Writes the start tag, the non-null children and the end tag, without the trailing line
        /// break ToXml adds. The child order here must match the order FromXmlUnchecked tests for;
        /// if only one side is reordered, the elements the reader fails to match in sequence are
        /// not read into their fields.
        /// </summary>
        internal void ToXmlUnchecked(XmlStreamWriter sbXml, string sTag,string sType)
        {
                // Sizes the buffer from fixed amounts, the tag length, and eight per character of
                // each attribute value present. For example, with sTag DIAGNOSTIC-INDICATOR-NEEDS
                // (26 characters), no S or T, and a 36-character UUID: 5+26+5+0+5+0+8+288+26+12 =
                // 375.
                int captacity = 5 + sTag.Length + 5 + ((null!=m_S)?m_S.Length*8:0) + 5 + ((null!=m_T)?m_T.Length*8:0) + 8 + ((null!=m_UUID)?m_UUID.Length*8:0) + 26 + 12; // "</" + sTag.Length + ">\r\n"
                sbXml.Capacity((uint)captacity);
                sbXml.Append('<');
                sbXml.Append(sTag);
                // xsi:type is written only when the caller's expected type differs from this
                // element's own type name. When sType equals DIAGNOSTIC-INDICATOR-NEEDS, the
                // attribute is left out.
                if ("DIAGNOSTIC-INDICATOR-NEEDS" != sType)
                {
                    sbXml.Append(" xsi:type=\"DIAGNOSTIC-INDICATOR-NEEDS\"");
                }
                // Each attribute is written only when its value is non-null, and the value passes
                // through AppendEscaped inside the quotes.
                if ( null!= m_S)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendEscaped(m_S);
                    sbXml.Append('"');
                }
                if ( null!= m_T)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendEscaped(m_T);
                    sbXml.Append('"');
                }
                if ( null!= m_UUID)
                {
                    sbXml.Append(" UUID=\"");
                    sbXml.AppendEscaped(m_UUID);
                    sbXml.Append('"');
                }
                // The start tag is always closed with '>' followed by a line break, so this writer
                // never produces a self-closed form, even when every child is null.
                sbXml.Append('>', '\r' ,'\n');
                // SHORT-NAME is written only if set. FromXmlUnchecked, however, throws TAG_MISSING
                // whenever the start tag is not self-closed and this child is absent.
                if ( null!= m_SHORT_NAME) 
                {
                    m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME","IDENTIFIER");
                }
                if ( null!= m_SHORT_NAME_FRAGMENTS) 
                {
                    m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
                }
                if ( null!= m_LONG_NAME) 
                {
                    m_LONG_NAME.ToXml(sbXml, "LONG-NAME","MULTILANGUAGE-LONG-NAME");
                }
                if ( null!= m_DESC) 
                {
                    m_DESC.ToXml(sbXml, "DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                }
                if ( null!= m_CATEGORY) 
                {
                    m_CATEGORY.ToXml(sbXml, "CATEGORY","CATEGORY-STRING");
                }
                if ( null!= m_ADMIN_DATA) 
                {
                    m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA","ADMIN-DATA");
                }
                if ( null!= m_INTRODUCTION) 
                {
                    m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION","DOCUMENTATION-BLOCK");
                }
                if ( null!= m_ANNOTATIONS) 
                {
                    m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
                }
                // The three children declared in this class, the last of the four, follow all the
                // inherited ones, matching the order the reader tests them in.
                if ( null!= m_AUDIENCES) 
                {
                    m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
                }
                if ( null!= m_DIAG_REQUIREMENT) 
                {
                    m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT","DIAG-REQUIREMENT-ID-STRING");
                }
                if ( null!= m_SECURITY_ACCESS_LEVEL) 
                {
                    m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL","POSITIVE-INTEGER");
                }
                // Closes with the same sTag used for the start tag, so the opening and closing
                // names always agree.
                sbXml.AppendClose(sTag);
        }
        /// <summary>
        /// Parses a full XML string, passing the element name DIAGNOSTIC-INDICATOR-NEEDS to the
        /// scanner. The using block disposes the scanner whether parsing returns or throws, and the
        /// end-tag flag from FromXmlUnchecked is discarded.
        /// </summary>
        public static DIAGNOSTIC_INDICATOR_NEEDS FromXml(string sXml)
        {
            d.h.oop.sqs();
            using (XmlFileScanner sr = new XmlFileScanner(sXml,"DIAGNOSTIC-INDICATOR-NEEDS",false))
            {
                return (FromXmlUnchecked(sr,out _));
            }
        }
        /// <summary>
        /// The blocks below call their children's FromXmlUnchecked with the cursor just past the
        /// child's element name, and this method reads from the cursor it is given. It returns a
        /// new object filled from attributes and children. It never consumes its own end tag: it
        /// leaves the cursor there and sets bScanEndTag so the caller knows whether that end tag
        /// still has to be matched.
        /// </summary>
        internal static unsafe DIAGNOSTIC_INDICATOR_NEEDS FromXmlUnchecked(XmlFileScanner s,out bool bScanEndTag)
        {
            DIAGNOSTIC_INDICATOR_NEEDS Item = new DIAGNOSTIC_INDICATOR_NEEDS();
            // One flag per known attribute. Each starts false and is set after the first read, so
            // a repeat can be detected.
            bool SAlreadyRead = false;
            bool TAlreadyRead = false;
            bool UUIDAlreadyRead = false;
            // Each pass either reads one known attribute, skips an unknown one, or leaves the loop
            // once the start tag ends.
            while(true)
            {
                s.SkipWhiteSpaces();
                // The argument is the widest span the tests in this pass read. The UUID test
                // touches five characters from the cursor: four through the Int64 read and one
                // more at offset 4.
                s.StringSize(5);
                // szCurrentElement is set to each attribute name just before its test, and cleared
                // to null once the loop ends.
                s.szCurrentElement ="S";
                // Two characters at the cursor are read as one UInt32 and compared with a packed
                // constant. On a match, the cursor moves past both characters before the value is
                // scanned.
                if((*(UInt32 *) (s.m_sXml+s.m_uiIndx)) == 3997779)
                {
                    s.m_uiIndx += 2;
                    if(SAlreadyRead)
                    {
                        // A second occurrence throws ATTRIBUTE_ALREADY_READ with the current frame
                        // index, instead of overwriting the first value.
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_READ,"S",s.m_uiCurrFrame);
                    }
                    Item.m_S = s.ScanAttribute();
                    SAlreadyRead = true;
                    continue;
                }
                s.szCurrentElement ="T";
                if((*(UInt32 *) (s.m_sXml+s.m_uiIndx)) == 3997780)
                {
                    s.m_uiIndx += 2;
                    if(TAlreadyRead)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_READ,"T",s.m_uiCurrFrame);
                    }
                    Item.m_T = s.ScanAttribute();
                    TAlreadyRead = true;
                    continue;
                }
                s.szCurrentElement ="UUID";
                // The first UInt16 test is a cheap prefilter. The Int64 then compares four
                // characters at once, and the final UInt16 compares the fifth. Because &&
                // short-circuits, the cursor moves by five only when all three agree.
                if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 85 && (*(Int64 *) (s.m_sXml+s.m_uiIndx))-19140611954507861L == 0L && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+4)) == 61)
                {
                    s.m_uiIndx += 5;
                    if(UUIDAlreadyRead)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_READ,"UUID",s.m_uiCurrFrame);
                    }
                    Item.m_UUID = s.ScanAttribute();
                    UUIDAlreadyRead = true;
                    continue;
                }
                // The start tag ends either at a single closing character or at the '/' '>' pair
                // of a self-closed tag. Both cases break with the cursor still on that position.
                if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 62 || ((s.m_sXml[s.m_uiIndx] == '/') && (s.m_sXml[s.m_uiIndx+1] == '>')))
                {
                    break;  // found end of start Tag
                }
                // Any other attribute is passed over by IgnoreProperty rather than rejected, and
                // the loop tries again from the new cursor.
                s.IgnoreProperty();
            }
            s.szCurrentElement =null;
            bScanEndTag = true;
            // In the single-character case, the cursor steps over it and bScanEndTag stays true.
            // Otherwise ScanStartTagEnd handles the remaining form, and its result decides whether
            // children are scanned at all.
            if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 62)
            {
                s.m_uiIndx++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            // Each child block below is tried once, in the order ToXmlUnchecked writes the
            // children. An element appearing out of that order is not matched by its block.
            if(bScanEndTag)
            {
                s.SkipWhiteSpaces();
                // Each block pushes its element name on the frame stack, so errors carry that
                // frame index, and pops it after. The push and pop must stay paired, or later
                // errors point at the wrong frame.
                s.m_sFrames[++s.m_uiCurrFrame]="SHORT-NAME";
                s.StringSize(12);
                // The start-tag test checks single characters first, then overlapping Int64 and
                // Int32 reads over the rest, plus AreMinElements(11). On success the cursor moves
                // 11 characters: one more than the 10 characters of SHORT-NAME, which leaves it
                // just past the name.
                if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 60 && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+2)) == 72 && ((*(Int64 *) (s.m_sXml+s.m_uiIndx+1))-23081287397408851L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+5))-18296208496590932L == 0L && (*(Int32 *) (s.m_sXml+s.m_uiIndx+9))-4522061 == 0L) && s.AreMinElements(11))
                {
                    s.m_uiIndx +=11;
                    bool bScanEndTag1;
                    // The child parser reads its own attributes and content from the same cursor.
                    // Through bScanEndTag1 it reports whether its closing tag still has to be
                    // matched here.
                    Item.m_SHORT_NAME = IDENTIFIER.FromXmlUnchecked(s,out bScanEndTag1);
                    if(bScanEndTag1)
                    {
                        s.StringSize(13);
                        // Each subtraction is zero only where that span matches. OR-ing them gives
                        // zero only when every span matches, so a single comparison checks the
                        // whole closing name, and any mismatch goes to AbortScan.
                        if(((*(UInt32 *) (s.m_sXml+s.m_uiIndx))-3080252 | (*(Int64 *) (s.m_sXml+s.m_uiIndx+2)) - 23081287397408851L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+6))-18296208496590932L | (*(Int32 *) (s.m_sXml+s.m_uiIndx+10))-4522061) != 0)
                        {
                            s.AbortScan("SHORT-NAME");
                        }
                        // The closing name occupies 12 characters, the 10 of SHORT-NAME plus two
                        // before it. The character after it must close the tag, otherwise
                        // ScanEndTagError is called.
                        s.m_uiIndx +=12;
                        if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 62)
                        {
                            s.m_uiIndx++;
                        }
                        else
                        {
                            s.ScanEndTagError();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child and its absence throws TAG_MISSING.
                    // Every later block simply leaves its field null when nothing matches.
                    throw new XmlScanException(Error.TAG_MISSING,"SHORT-NAME",s.m_uiCurrFrame);
                }
                // Pops the SHORT-NAME frame before the next block pushes its own, keeping the
                // frame index at the level this element was entered with.
                s.m_uiCurrFrame--;
                s.SkipWhiteSpaces();
                s.m_sFrames[++s.m_uiCurrFrame]="SHORT-NAME-FRAGMENTS";
                s.StringSize(22);
                // Same pattern for a 20-character name. The cursor advances 21 past the start tag
                // and 22 past the closing name, and each StringSize argument is one more, covering
                // the character checked after the name.
                if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 60 && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+2)) == 72 && ((*(Int64 *) (s.m_sXml+s.m_uiIndx+1))-23081287397408851L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+5))-18296208496590932L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+9))-19703441647796301L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+13))-21673878153658450L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+17))-23362783849349189L == 0L) && s.AreMinElements(21))
                {
                    s.m_uiIndx +=21;
                    bool bScanEndTag1;
                    Item.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS.FromXmlUnchecked(s,out bScanEndTag1);
                    if(bScanEndTag1)
                    {
                        s.StringSize(23);
                        if(((*(UInt32 *) (s.m_sXml+s.m_uiIndx))-3080252 | (*(Int64 *) (s.m_sXml+s.m_uiIndx+2)) - 23081287397408851L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+6))-18296208496590932L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+10))-19703441647796301L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+14))-21673878153658450L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+18))-23362783849349189L) != 0)
                        {
                            s.AbortScan("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_uiIndx +=22;
                        if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 62)
                        {
                            s.m_uiIndx++;
                        }
                        else
                        {
                            s.ScanEndTagError();
                        }
                    }
                }
                s.m_uiCurrFrame--;
                s.SkipWhiteSpaces();
                s.m_sFrames[++s.m_uiCurrFrame]="LONG-NAME";
                s.StringSize(11);
                // The nine-character LONG-NAME leaves one character past the two Int64 reads,
                // which is compared as a UInt16 at offset 9.
                if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 60 && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+2)) == 79 && ((*(Int64 *) (s.m_sXml+s.m_uiIndx+1))-19985058359083084L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+5))-21673852384706605L == 0L && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+9))-69 == 0L) && s.AreMinElements(10))
                {
                    s.m_uiIndx +=10;
                    bool bScanEndTag1;
                    Item.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlUnchecked(s,out bScanEndTag1);
                    if(bScanEndTag1)
                    {
                        s.StringSize(12);
                        if(((*(UInt32 *) (s.m_sXml+s.m_uiIndx))-3080252 | (*(Int64 *) (s.m_sXml+s.m_uiIndx+2)) - 19985058359083084L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+6))-21673852384706605L | (*(UInt16 *) (s.m_sXml+s.m_uiIndx+10))-69) != 0)
                        {
                            s.AbortScan("LONG-NAME");
                        }
                        s.m_uiIndx +=11;
                        if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 62)
                        {
                            s.m_uiIndx++;
                        }
                        else
                        {
                            s.ScanEndTagError();
                        }
                    }
                }
                s.m_uiCurrFrame--;
                s.SkipWhiteSpaces();
                s.m_sFrames[++s.m_uiCurrFrame]="DESC";
                s.StringSize(6);
                // DESC is short enough for one Int64 read after the prefilters. The cursor
                // advances 5 past the start tag and 6 past the closing name.
                if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 60 && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+2)) == 69 && (*(Int64 *) (s.m_sXml+s.m_uiIndx+1))-18859179926421572L == 0L && s.AreMinElements(5))
                {
                    s.m_uiIndx +=5;
                    bool bScanEndTag1;
                    Item.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlUnchecked(s,out bScanEndTag1);
                    if(bScanEndTag1)
                    {
                        s.StringSize(7);
                        if(((*(UInt32 *) (s.m_sXml+s.m_uiIndx))-3080252 | (*(Int64 *) (s.m_sXml+s.m_uiIndx+2)) - 18859179926421572L) != 0)
                        {
                            s.AbortScan("DESC");
                        }
                        s.m_uiIndx +=6;
                        if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 62)
                        {
                            s.m_uiIndx++;
                        }
                        else
                        {
                            s.ScanEndTagError();
                        }
                    }
                }
                s.m_uiCurrFrame--;
                s.SkipWhiteSpaces();
                s.m_sFrames[++s.m_uiCurrFrame]="CATEGORY";
                s.StringSize(10);
                // CATEGORY (8 characters) fits two overlapping Int64 reads from offset 1. The
                // cursor advances 9 and 10.
                if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 60 && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+2)) == 65 && ((*(Int64 *) (s.m_sXml+s.m_uiIndx+1))-19422134174548035L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+5))-25051625119744071L == 0L) && s.AreMinElements(9))
                {
                    s.m_uiIndx +=9;
                    bool bScanEndTag1;
                    Item.m_CATEGORY = CATEGORY_STRING.FromXmlUnchecked(s,out bScanEndTag1);
                    if(bScanEndTag1)
                    {
                        s.StringSize(11);
                        if(((*(UInt32 *) (s.m_sXml+s.m_uiIndx))-3080252 | (*(Int64 *) (s.m_sXml+s.m_uiIndx+2)) - 19422134174548035L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+6))-25051625119744071L) != 0)
                        {
                            s.AbortScan("CATEGORY");
                        }
                        s.m_uiIndx +=10;
                        if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 62)
                        {
                            s.m_uiIndx++;
                        }
                        else
                        {
                            s.ScanEndTagError();
                        }
                    }
                }
                s.m_uiCurrFrame--;
                s.SkipWhiteSpaces();
                s.m_sFrames[++s.m_uiCurrFrame]="ADMIN-DATA";
                s.StringSize(12);
                // The ten-character ADMIN-DATA ends with an Int32 read at offset 9, giving
                // advances of 11 and 13.
                if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 60 && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+2)) == 68 && ((*(Int64 *) (s.m_sXml+s.m_uiIndx+1))-20548004016816193L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+5))-18296165546917966L == 0L && (*(Int32 *) (s.m_sXml+s.m_uiIndx+9))-4259924 == 0L) && s.AreMinElements(11))
                {
                    s.m_uiIndx +=11;
                    bool bScanEndTag1;
                    Item.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlUnchecked(s,out bScanEndTag1);
                    if(bScanEndTag1)
                    {
                        s.StringSize(13);
                        if(((*(UInt32 *) (s.m_sXml+s.m_uiIndx))-3080252 | (*(Int64 *) (s.m_sXml+s.m_uiIndx+2)) - 20548004016816193L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+6))-18296165546917966L | (*(Int32 *) (s.m_sXml+s.m_uiIndx+10))-4259924) != 0)
                        {
                            s.AbortScan("ADMIN-DATA");
                        }
                        s.m_uiIndx +=12;
                        if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 62)
                        {
                            s.m_uiIndx++;
                        }
                        else
                        {
                            s.ScanEndTagError();
                        }
                    }
                }
                s.m_uiCurrFrame--;
                s.SkipWhiteSpaces();
                s.m_sFrames[++s.m_uiCurrFrame]="INTRODUCTION";
                s.StringSize(14);
                // INTRODUCTION takes three Int64 reads covering offsets 1 to 12, and the cursor
                // advances 13.
                if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 60 && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+2)) == 78 && ((*(Int64 *) (s.m_sXml+s.m_uiIndx+1))-23081308872638537L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+5))-18859188516290639L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+9))-21955387490631764L == 0L) && s.AreMinElements(13))
                {
                    s.m_uiIndx +=13;
                    bool bScanEndTag1;
                    Item.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlUnchecked(s,out bScanEndTag1);
                    if(bScanEndTag1)
                    {
                        s.StringSize(15);
                        if(((*(UInt32 *) (s.m_sXml+s.m_uiIndx))-3080252 | (*(Int64 *) (s.m_sXml+s.m_uiIndx+2)) - 23081308872638537L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+6))-18859188516290639L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+10))-21955387490631764L) != 0)
                        {
                            s.AbortScan("INTRODUCTION");
                        }
                        s.m_uiIndx +=14;
                        if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 62)
                        {
                            s.m_uiIndx++;
                        }
                        else
                        {
                            s.ScanEndTagError();
                        }
                    }
                }
                s.m_uiCurrFrame--;
                s.SkipWhiteSpaces();
                s.m_sFrames[++s.m_uiCurrFrame]="ANNOTATIONS";
                s.StringSize(13);
                // ANNOTATIONS mixes Int64, Int32 and UInt16 reads to cover its 11 characters after
                // the first, and the cursor advances 12.
                if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 60 && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+2)) == 78 && ((*(Int64 *) (s.m_sXml+s.m_uiIndx+1))-22236858172702785L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+5))-20548034081390676L == 0L && (*(Int32 *) (s.m_sXml+s.m_uiIndx+9))-5111887 == 0L && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+11))-83 == 0L) && s.AreMinElements(12))
                {
                    s.m_uiIndx +=12;
                    bool bScanEndTag1;
                    Item.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlUnchecked(s,out bScanEndTag1);
                    if(bScanEndTag1)
                    {
                        s.StringSize(14);
                        if(((*(UInt32 *) (s.m_sXml+s.m_uiIndx))-3080252 | (*(Int64 *) (s.m_sXml+s.m_uiIndx+2)) - 22236858172702785L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+6))-20548034081390676L | (*(Int32 *) (s.m_sXml+s.m_uiIndx+10))-5111887 | (*(UInt16 *) (s.m_sXml+s.m_uiIndx+12))-83) != 0)
                        {
                            s.AbortScan("ANNOTATIONS");
                        }
                        s.m_uiIndx +=13;
                        if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 62)
                        {
                            s.m_uiIndx++;
                        }
                        else
                        {
                            s.ScanEndTagError();
                        }
                    }
                }
                s.m_uiCurrFrame--;
                s.SkipWhiteSpaces();
                s.m_sFrames[++s.m_uiCurrFrame]="AUDIENCES";
                s.StringSize(11);
                // AUDIENCES is the first of this class's own children and is parsed by
                // DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES on the same cursor.
                if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 60 && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+2)) == 85 && ((*(Int64 *) (s.m_sXml+s.m_uiIndx+1))-20547965363224641L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+5))-19422061160955973L == 0L && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+9))-83 == 0L) && s.AreMinElements(10))
                {
                    s.m_uiIndx +=10;
                    bool bScanEndTag1;
                    Item.m_AUDIENCES = DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES.FromXmlUnchecked(s,out bScanEndTag1);
                    if(bScanEndTag1)
                    {
                        s.StringSize(12);
                        if(((*(UInt32 *) (s.m_sXml+s.m_uiIndx))-3080252 | (*(Int64 *) (s.m_sXml+s.m_uiIndx+2)) - 20547965363224641L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+6))-19422061160955973L | (*(UInt16 *) (s.m_sXml+s.m_uiIndx+10))-83) != 0)
                        {
                            s.AbortScan("AUDIENCES");
                        }
                        s.m_uiIndx +=11;
                        if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 62)
                        {
                            s.m_uiIndx++;
                        }
                        else
                        {
                            s.ScanEndTagError();
                        }
                    }
                }
                s.m_uiCurrFrame--;
                s.SkipWhiteSpaces();
                s.m_sFrames[++s.m_uiCurrFrame]="DIAG-REQUIREMENT";
                s.StringSize(18);
                // DIAG-REQUIREMENT (16 characters) uses four Int64 reads from offset 1, with
                // advances of 17 and 18.
                if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 60 && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+2)) == 73 && ((*(Int64 *) (s.m_sXml+s.m_uiIndx+1))-19985002524115012L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+5))-22799769471680557L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+9))-19422125585137749L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+13))-23644233055666253L == 0L) && s.AreMinElements(17))
                {
                    s.m_uiIndx +=17;
                    bool bScanEndTag1;
                    Item.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.FromXmlUnchecked(s,out bScanEndTag1);
                    if(bScanEndTag1)
                    {
                        s.StringSize(19);
                        if(((*(UInt32 *) (s.m_sXml+s.m_uiIndx))-3080252 | (*(Int64 *) (s.m_sXml+s.m_uiIndx+2)) - 19985002524115012L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+6))-22799769471680557L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+10))-19422125585137749L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+14))-23644233055666253L) != 0)
                        {
                            s.AbortScan("DIAG-REQUIREMENT");
                        }
                        s.m_uiIndx +=18;
                        if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 62)
                        {
                            s.m_uiIndx++;
                        }
                        else
                        {
                            s.ScanEndTagError();
                        }
                    }
                }
                s.m_uiCurrFrame--;
                s.SkipWhiteSpaces();
                s.m_sFrames[++s.m_uiCurrFrame]="SECURITY-ACCESS-LEVEL";
                s.StringSize(23);
                // SECURITY-ACCESS-LEVEL is the last and longest child. Its 21 characters give
                // advances of 22 past the start tag and 23 past the closing name.
                if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 60 && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+2)) == 69 && ((*(Int64 *) (s.m_sXml+s.m_uiIndx+1))-23925660787736659L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+5))-25051633709285458L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+9))-18859111206682669L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+13))-12666730439704645L == 0L && (*(Int64 *) (s.m_sXml+s.m_uiIndx+17))-19422142764744780L == 0L && (*(UInt16 *) (s.m_sXml+s.m_uiIndx+21))-76 == 0L) && s.AreMinElements(22))
                {
                    s.m_uiIndx +=22;
                    bool bScanEndTag1;
                    Item.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.FromXmlUnchecked(s,out bScanEndTag1);
                    if(bScanEndTag1)
                    {
                        s.StringSize(24);
                        if(((*(UInt32 *) (s.m_sXml+s.m_uiIndx))-3080252 | (*(Int64 *) (s.m_sXml+s.m_uiIndx+2)) - 23925660787736659L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+6))-25051633709285458L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+10))-18859111206682669L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+14))-12666730439704645L | (*(Int64 *) (s.m_sXml+s.m_uiIndx+18))-19422142764744780L | (*(UInt16 *) (s.m_sXml+s.m_uiIndx+22))-76) != 0)
                        {
                            s.AbortScan("SECURITY-ACCESS-LEVEL");
                        }
                        s.m_uiIndx +=23;
                        if((*(UInt16 *) (s.m_sXml+s.m_uiIndx)) == 62)
                        {
                            s.m_uiIndx++;
                        }
                        else
                        {
                            s.ScanEndTagError();
                        }
                    }
                }
                // Pops the last frame. The cursor now rests after the children, at this element's
                // own end tag, which the caller matches when bScanEndTag is true.
                s.m_uiCurrFrame--;
                s.SkipWhiteSpaces();
            }
            else
            {
                // For a start tag that did not open content, only whitespace is skipped. The
                // object then carries just its attributes, and every child field stays null.
                s.SkipWhiteSpaces();
            }
            // The object is returned even when no optional child matched, since only SHORT-NAME is
            // enforced.
            return Item;
        }
    }
}
