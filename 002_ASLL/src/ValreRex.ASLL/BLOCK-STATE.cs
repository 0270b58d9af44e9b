/*
 * Converts a BLOCK-STATE object to and from XML text. ToXml writes an open tag with optional S, T
 * and UUID attributes, then each non-null child element in a fixed order, then the end tag.
 * FromXml parses the same layout with a scanner that reads its UTF-16 buffer through raw pointers,
 * comparing two to four characters at a time against packed constants. The writer emits children
 * in the same order the reader tries them. The internal FromXml overload stops after the last
 * child and reports through bScanEndTag whether its caller must still read the end tag.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BLOCK_STATE;
using System;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class BLOCK_STATE : ARIdentifiable
    {
        #region protected members
        /// <summary>
        /// Backing field for SHORT_NAME_FRAGMENTS; null by default, written only when non-null, and
        /// set by FromXml only when a SHORT-NAME-FRAGMENTS element is present.
        /// </summary>
        protected BLOCK_STATESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        #endregion // protected members

        #region public properties

        /// <summary>
        /// Gets or sets the SHORT_NAME_FRAGMENTS.
        /// </summary>
        public BLOCK_STATESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        #endregion // public properties

        #region public methods
        /// <summary>
        /// Public write entry: calls RuntimeGuard.Check before anything is written, then
        /// ToXmlInternal, then appends CRLF after the end tag. ToXmlInternal itself makes neither
        /// the guard call nor the trailing CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();

            ToXmlInternal(sbXml, sTag, sType);

            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes one element named sTag; sType is the type name the caller expects at this
        /// position and decides whether an xsi:type attribute is added.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Xml open-tag and attributes:
            int nXmlIndent
                = 5 + sTag.Length
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
                + 11
                + 12;
            // Reserves room up front from the size estimate above, counting each attribute char
            // eight times. Example: sTag "BLOCK-STATE" (11 chars), S and T null, UUID of 3 chars
            // gives 5+11+5+0+5+0+8+24+11+12 = 81.
            sbXml.CheckChars((uint)nXmlIndent);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // When the expected type differs from BLOCK-STATE, the element states its actual type
            // with xsi:type, as XML Schema uses for a derived type in place of a declared one.
            if (sType != "BLOCK-STATE")
            {
                sbXml.Write(" xsi:type=\"BLOCK-STATE\"");
            }
            // Attributes are written only when non-null, each value passed through WriteXmlString
            // between the quote chars; an empty string still yields an attribute with an empty
            // value.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlString(m_S);
                sbXml.Write('\"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlString(m_T);
                sbXml.Write('\"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteXmlString(m_UUID);
                sbXml.Write('\"');
            }

            // Closes the open tag and starts a new line, so each child begins on its own line.
            sbXml.Write('>', '\r', '\n');

            // SHORT_NAME:
            if (m_SHORT_NAME != null)
            {
                // Children follow in the same order FromXml tries them: SHORT-NAME,
                // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
                // ANNOTATIONS. Changing this order here without changing the reader produces XML
                // the reader skips over.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // SHORT_NAME_FRAGMENTS:
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // This child's ToXml takes only the tag name, with no type argument.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            // LONG_NAME:
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            // DESC:
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            // CATEGORY:
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            // ADMIN_DATA:
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            // INTRODUCTION:
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            // ANNOTATIONS:
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            // Xml close-tag:
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete BLOCK-STATE element from a string; the guard call comes before the
        /// scanner is built.
        /// </summary>
        public static BLOCK_STATE FromXml(string sXml)
        {
            RuntimeGuard.Check();

            // The using block disposes the scanner even when parsing throws an XmlScanException.
            using (Scanner s = new Scanner(sXml, "BLOCK-STATE", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not used here; the parsed object is returned as is.
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the tag name of the open tag. Reads
        /// attributes, then children, and sets bScanEndTag to true when the open tag ended with
        /// '&gt;' so the caller must still consume the end tag.
        /// </summary>
        internal static unsafe BLOCK_STATE FromXml(Scanner s, out bool bScanEndTag)
        {
            // initialize:
            BLOCK_STATE _BLOCK_STATE = new BLOCK_STATE();
            // One flag per known attribute, so a second occurrence of the same attribute is
            // reported instead of overwriting the first value.
            bool A_S = false;
            bool A_T = false;
            bool A_UUID = false;

            // scan Xml attributes:
            for (; ; )
            {
                // Each pass starts at the next non-blank char; the attribute tests and the '>' or
                // '/>' test below all read from there.
                s.SkipWhiteSpace();
                // Five chars cover the widest read in this loop, "UUID=" at five chars.
                s.CheckChars(5);

                // A.1) S
                s.fpTag = "S";
                // Reads two UTF-16 chars as one UInt32; with the first char in the low half, the
                // constant is 'S' in the low 16 bits and '=' in the high 16 bits, so one compare
                // tests both.
                if (*(UInt32*)(s.XmlChars + s.nXmlIdx + 0) == 0x003D0053u)   // "S="
                {
                    // Set pointer to first char after '='
                    s.nXmlIdx += 2;
                    // The index has already moved past "S=" when the duplicate is detected, so the
                    // reported location points at the value.
                    if (A_S)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }
                    // Reads the quoted value that starts right after '='.
                    _BLOCK_STATE.m_S = s.scanXmlAttributeSTRING();
                    A_S = true;
                    continue;
                }

                // A.2) T
                s.fpTag = "T";
                if (*(UInt32*)(s.XmlChars + s.nXmlIdx + 0) == 0x003D0054u)   // "T="
                {
                    // Set pointer to first char after '='
                    s.nXmlIdx += 2;
                    if (A_T)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                    }
                    _BLOCK_STATE.m_T = s.scanXmlAttributeSTRING();
                    A_T = true;
                    continue;
                }

                // A.3) UUID
                s.fpTag = "UUID";
                // The single-char test on 'U' rejects most input cheaply; only then are "UUID"
                // (four chars as one Int64) and "=" compared. Subtracting and OR-ing the
                // differences gives zero only when every part matches.
                if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x55                                  // "U"
                    && ((*(Int64*)(s.XmlChars + s.nXmlIdx + 0) - 0x0044004900550055L)                 // "UUID"
                      | (long)(ulong)(uint)(*(UInt16*)(s.XmlChars + s.nXmlIdx + 4) - 0x3D)) == 0L)  // "="
                {
                    // Set pointer to first char after '='
                    s.nXmlIdx += 5;
                    if (A_UUID)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
                    }
                    _BLOCK_STATE.m_UUID = s.scanXmlAttributeSTRING();
                    A_UUID = true;
                    continue;
                }

                // B) check char '>' or '/>'
                if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3E           // ">"
                    || (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x2F        // "/"
                        && *(UInt16*)(s.XmlChars + s.nXmlIdx + 1) == 0x3E)    // ">"
                    )
                {
                    break;              // no more Xml attributes
                }
                // Any other attribute name goes to scanUnknownAttribute and the loop tries again
                // from the new position.
                s.scanUnknownAttribute();
            }

            // C) subelements:
            s.fpTag = null;             // set flag, to check '>'
            // The flag stays true for '>', meaning children and an end tag follow; for anything
            // else scanClosedTag decides it.
            bScanEndTag = true;         // assume '>', that means end-tag "</Tag>" should be scanned
                                        // check if '>' already found
            if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3E)         // ">"
            {
                // scan next char after '>'
                s.nXmlIdx++;
            }
            else
            {
                // check if '/>' found
                bScanEndTag = s.scanClosedTag();
            }
            // When the open tag was self-closing, no children are read at all, so even the
            // required SHORT-NAME check below is skipped and the object comes back with only
            // attributes set.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // asTag holds one tag name per nesting level; this slot is overwritten with each
                // child name in turn, and nSkipTag is raised before and lowered after each child.
                s.nSkipTag++;
                s.asTag[s.nSkipTag] = "SHORT-NAME";
                // 12 chars are '<', the ten chars of SHORT-NAME and the one char after them that
                // NextCharEqualCurrentTagName(11) inspects.
                s.CheckChars(12);
                // SHORT-NAME is also the first ten chars of SHORT-NAME-FRAGMENTS, so the char
                // compare alone matches both names; which one is taken rests on the check of the
                // char at offset 11.
                if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3C                                      // "<"
                    && *(UInt16*)(s.XmlChars + s.nXmlIdx + 1) == 0x53                                   // "S"
                    && ((*(Int64*)(s.XmlChars + s.nXmlIdx + 1) - 0x0052004F00480053L)                   // "SHOR"
                      | (*(Int64*)(s.XmlChars + s.nXmlIdx + 5) - 0x0041004E002D0054L)                   // "T-NA"
                      | (long)(ulong)(*(UInt32*)(s.XmlChars + s.nXmlIdx + 9) - 0x0045004Du)) == 0L      // "ME"
                    && s.NextCharEqualCurrentTagName(11))
                {
                    // Moves past '<' plus the ten name chars, leaving the scanner where the child
                    // expects it, after its tag name.
                    s.nXmlIdx += 11;
                    bool bRetVal;
                    _BLOCK_STATE.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bRetVal);
                    // bRetVal mirrors this method's own bScanEndTag: true means the child ended
                    // with '>' and its end tag must be read here.
                    if (bRetVal)
                    {
                        // 13 chars are "</", the ten name chars and the closing '>'.
                        s.CheckChars(13);
                        // The same packed compares as the open tag, shifted by one for the extra
                        // '/'; the first UInt32 holds "</".
                        if (((long)(ulong)(*(UInt32*)(s.XmlChars + s.nXmlIdx + 0) - 0x002F003Cu)          // "</"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 2) - 0x0052004F00480053L)             // "SHOR"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 6) - 0x0041004E002D0054L)             // "T-NA"
                            | (long)(ulong)(*(UInt32*)(s.XmlChars + s.nXmlIdx + 10) - 0x0045004Du)      // "ME"
                            ) != 0L)
                        {
                            s.ScanErrorUnknownSubElement("SHORT-NAME");
                        }
                        // Skips "</" plus the name, then the next char must be '>'.
                        s.nXmlIdx += 12;
                        if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3E) // ">"
                        {
                            s.nXmlIdx++;
                        }
                        else
                        {
                            s.ScanErrorCharNotFound();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child: if the first child is anything else,
                    // parsing stops with SubElementNotFound.
                    throw new XmlScanException(Error.SubElementNotFound, "SHORT-NAME", s.Location);
                }

                // Pops the finished child's level before skipping whitespace, then pushes again
                // for the next child name.
                s.nSkipTag--;
                s.SkipWhiteSpace();
                s.nSkipTag++;
                s.asTag[s.nSkipTag] = "SHORT-NAME-FRAGMENTS";
                s.CheckChars(22);
                // Optional child: if the next element is not SHORT-NAME-FRAGMENTS, nothing is
                // consumed and the next name is tried from the same position. Its 20 chars are
                // compared as five Int64 reads at offsets 1, 5, 9, 13 and 17.
                if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3C                                      // "<"
                    && *(UInt16*)(s.XmlChars + s.nXmlIdx + 1) == 0x53                                   // "S"
                    && ((*(Int64*)(s.XmlChars + s.nXmlIdx + 1) - 0x0052004F00480053L)                   // "SHOR"
                      | (*(Int64*)(s.XmlChars + s.nXmlIdx + 5) - 0x0041004E002D0054L)                   // "T-NA"
                      | (*(Int64*)(s.XmlChars + s.nXmlIdx + 9) - 0x0046002D0045004DL)                   // "ME-F"
                      | (*(Int64*)(s.XmlChars + s.nXmlIdx + 13) - 0x004D004700410052L)                  // "RAGM"
                      | (*(Int64*)(s.XmlChars + s.nXmlIdx + 17) - 0x00530054004E0045L)) == 0L           // "ENTS"
                    && s.NextCharEqualCurrentTagName(21))
                {
                    s.nXmlIdx += 21;
                    bool bRetVal;
                    _BLOCK_STATE.m_SHORT_NAME_FRAGMENTS = BLOCK_STATESHORT_NAME_FRAGMENTS.FromXml(s, out bRetVal);
                    if (bRetVal)
                    {
                        s.CheckChars(23);
                        if (((long)(ulong)(*(UInt32*)(s.XmlChars + s.nXmlIdx + 0) - 0x002F003Cu)          // "</"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 2) - 0x0052004F00480053L)             // "SHOR"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 6) - 0x0041004E002D0054L)             // "T-NA"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 10) - 0x0046002D0045004DL)            // "ME-F"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 14) - 0x004D004700410052L)            // "RAGM"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 18) - 0x00530054004E0045L)            // "ENTS"
                            ) != 0L)
                        {
                            s.ScanErrorUnknownSubElement("SHORT-NAME-FRAGMENTS");
                        }
                        s.nXmlIdx += 22;
                        if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3E) // ">"
                        {
                            s.nXmlIdx++;
                        }
                        else
                        {
                            s.ScanErrorCharNotFound();
                        }
                    }
                }

                s.nSkipTag--;
                s.SkipWhiteSpace();
                s.nSkipTag++;
                s.asTag[s.nSkipTag] = "LONG-NAME";
                s.CheckChars(11);
                // Optional LONG-NAME: nine chars, read as two Int64 values plus one UInt16 at
                // offset 9; the char after the name sits at offset 10, which is also the advance.
                if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3C                                      // "<"
                    && *(UInt16*)(s.XmlChars + s.nXmlIdx + 1) == 0x4C                                   // "L"
                    && ((*(Int64*)(s.XmlChars + s.nXmlIdx + 1) - 0x0047004E004F004CL)                   // "LONG"
                      | (*(Int64*)(s.XmlChars + s.nXmlIdx + 5) - 0x004D0041004E002DL)                   // "-NAM"
                      | (long)(ulong)(uint)(*(UInt16*)(s.XmlChars + s.nXmlIdx + 9) - 0x45)) == 0L       // "E"
                    && s.NextCharEqualCurrentTagName(10))
                {
                    s.nXmlIdx += 10;
                    bool bRetVal;
                    _BLOCK_STATE.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bRetVal);
                    if (bRetVal)
                    {
                        s.CheckChars(12);
                        if (((long)(ulong)(*(UInt32*)(s.XmlChars + s.nXmlIdx + 0) - 0x002F003Cu)          // "</"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 2) - 0x0047004E004F004CL)             // "LONG"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 6) - 0x004D0041004E002DL)             // "-NAM"
                            | (long)(ulong)(uint)(*(UInt16*)(s.XmlChars + s.nXmlIdx + 10) - 0x45)       // "E"
                            ) != 0L)
                        {
                            s.ScanErrorUnknownSubElement("LONG-NAME");
                        }
                        s.nXmlIdx += 11;
                        if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3E) // ">"
                        {
                            s.nXmlIdx++;
                        }
                        else
                        {
                            s.ScanErrorCharNotFound();
                        }
                    }
                }

                s.nSkipTag--;
                s.SkipWhiteSpace();
                s.nSkipTag++;
                s.asTag[s.nSkipTag] = "DESC";
                s.CheckChars(6);
                // DESC is exactly four chars, so one Int64 read at offset 1 covers the whole name
                // and CheckChars(6) suffices.
                if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3C                                      // "<"
                    && *(UInt16*)(s.XmlChars + s.nXmlIdx + 1) == 0x44                                   // "D"
                    && *(Int64*)(s.XmlChars + s.nXmlIdx + 1) - 0x0043005300450044L == 0L                // "DESC"
                    && s.NextCharEqualCurrentTagName(5))
                {
                    s.nXmlIdx += 5;
                    bool bRetVal;
                    _BLOCK_STATE.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bRetVal);
                    if (bRetVal)
                    {
                        s.CheckChars(7);
                        if (((long)(ulong)(*(UInt32*)(s.XmlChars + s.nXmlIdx + 0) - 0x002F003Cu)          // "</"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 2) - 0x0043005300450044L)             // "DESC"
                            ) != 0L)
                        {
                            s.ScanErrorUnknownSubElement("DESC");
                        }
                        s.nXmlIdx += 6;
                        if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3E) // ">"
                        {
                            s.nXmlIdx++;
                        }
                        else
                        {
                            s.ScanErrorCharNotFound();
                        }
                    }
                }

                s.nSkipTag--;
                s.SkipWhiteSpace();
                s.nSkipTag++;
                s.asTag[s.nSkipTag] = "CATEGORY";
                s.CheckChars(10);
                // Optional CATEGORY: eight chars as two Int64 reads; the end tag needs 11 chars,
                // "</", eight name chars and '>'.
                if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3C                                      // "<"
                    && *(UInt16*)(s.XmlChars + s.nXmlIdx + 1) == 0x43                                   // "C"
                    && ((*(Int64*)(s.XmlChars + s.nXmlIdx + 1) - 0x0045005400410043L)                   // "CATE"
                      | (*(Int64*)(s.XmlChars + s.nXmlIdx + 5) - 0x00590052004F0047L)) == 0L            // "GORY"
                    && s.NextCharEqualCurrentTagName(9))
                {
                    s.nXmlIdx += 9;
                    bool bRetVal;
                    _BLOCK_STATE.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bRetVal);
                    if (bRetVal)
                    {
                        s.CheckChars(11);
                        if (((long)(ulong)(*(UInt32*)(s.XmlChars + s.nXmlIdx + 0) - 0x002F003Cu)          // "</"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 2) - 0x0045005400410043L)             // "CATE"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 6) - 0x00590052004F0047L)             // "GORY"
                            ) != 0L)
                        {
                            s.ScanErrorUnknownSubElement("CATEGORY");
                        }
                        s.nXmlIdx += 10;
                        if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3E) // ">"
                        {
                            s.nXmlIdx++;
                        }
                        else
                        {
                            s.ScanErrorCharNotFound();
                        }
                    }
                }

                s.nSkipTag--;
                s.SkipWhiteSpace();
                s.nSkipTag++;
                s.asTag[s.nSkipTag] = "ADMIN-DATA";
                s.CheckChars(12);
                // Optional ADMIN-DATA: ten chars as two Int64 reads plus one UInt32 at offset 9,
                // the same shape as SHORT-NAME.
                if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3C                                      // "<"
                    && *(UInt16*)(s.XmlChars + s.nXmlIdx + 1) == 0x41                                   // "A"
                    && ((*(Int64*)(s.XmlChars + s.nXmlIdx + 1) - 0x0049004D00440041L)                   // "ADMI"
                      | (*(Int64*)(s.XmlChars + s.nXmlIdx + 5) - 0x00410044002D004EL)                   // "N-DA"
                      | (long)(ulong)(*(UInt32*)(s.XmlChars + s.nXmlIdx + 9) - 0x00410054u)) == 0L      // "TA"
                    && s.NextCharEqualCurrentTagName(11))
                {
                    s.nXmlIdx += 11;
                    bool bRetVal;
                    _BLOCK_STATE.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bRetVal);
                    if (bRetVal)
                    {
                        s.CheckChars(13);
                        if (((long)(ulong)(*(UInt32*)(s.XmlChars + s.nXmlIdx + 0) - 0x002F003Cu)          // "</"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 2) - 0x0049004D00440041L)             // "ADMI"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 6) - 0x00410044002D004EL)             // "N-DA"
                            | (long)(ulong)(*(UInt32*)(s.XmlChars + s.nXmlIdx + 10) - 0x00410054u)      // "TA"
                            ) != 0L)
                        {
                            s.ScanErrorUnknownSubElement("ADMIN-DATA");
                        }
                        s.nXmlIdx += 12;
                        if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3E) // ">"
                        {
                            s.nXmlIdx++;
                        }
                        else
                        {
                            s.ScanErrorCharNotFound();
                        }
                    }
                }

                s.nSkipTag--;
                s.SkipWhiteSpace();
                s.nSkipTag++;
                s.asTag[s.nSkipTag] = "INTRODUCTION";
                s.CheckChars(14);
                // Optional INTRODUCTION: twelve chars as three Int64 reads; the advance of 13
                // covers '<' and the name.
                if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3C                                      // "<"
                    && *(UInt16*)(s.XmlChars + s.nXmlIdx + 1) == 0x49                                   // "I"
                    && ((*(Int64*)(s.XmlChars + s.nXmlIdx + 1) - 0x00520054004E0049L)                   // "INTR"
                      | (*(Int64*)(s.XmlChars + s.nXmlIdx + 5) - 0x004300550044004FL)                   // "ODUC"
                      | (*(Int64*)(s.XmlChars + s.nXmlIdx + 9) - 0x004E004F00490054L)) == 0L            // "TION"
                    && s.NextCharEqualCurrentTagName(13))
                {
                    s.nXmlIdx += 13;
                    bool bRetVal;
                    _BLOCK_STATE.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bRetVal);
                    if (bRetVal)
                    {
                        s.CheckChars(15);
                        if (((long)(ulong)(*(UInt32*)(s.XmlChars + s.nXmlIdx + 0) - 0x002F003Cu)          // "</"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 2) - 0x00520054004E0049L)             // "INTR"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 6) - 0x004300550044004FL)             // "ODUC"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 10) - 0x004E004F00490054L)            // "TION"
                            ) != 0L)
                        {
                            s.ScanErrorUnknownSubElement("INTRODUCTION");
                        }
                        s.nXmlIdx += 14;
                        if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3E) // ">"
                        {
                            s.nXmlIdx++;
                        }
                        else
                        {
                            s.ScanErrorCharNotFound();
                        }
                    }
                }

                s.nSkipTag--;
                s.SkipWhiteSpace();
                s.nSkipTag++;
                s.asTag[s.nSkipTag] = "ANNOTATIONS";
                s.CheckChars(13);
                // Optional ANNOTATIONS: eleven chars split as 4+4+2+1, using Int64, Int64, UInt32
                // and UInt16 reads.
                if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3C                                      // "<"
                    && *(UInt16*)(s.XmlChars + s.nXmlIdx + 1) == 0x41                                   // "A"
                    && ((*(Int64*)(s.XmlChars + s.nXmlIdx + 1) - 0x004F004E004E0041L)                   // "ANNO"
                      | (*(Int64*)(s.XmlChars + s.nXmlIdx + 5) - 0x0049005400410054L)                   // "TATI"
                      | (long)(ulong)(*(UInt32*)(s.XmlChars + s.nXmlIdx + 9) - 0x004E004Fu)             // "ON"
                      | (long)(ulong)(uint)(*(UInt16*)(s.XmlChars + s.nXmlIdx + 11) - 0x53)) == 0L      // "S"
                    && s.NextCharEqualCurrentTagName(12))
                {
                    s.nXmlIdx += 12;
                    bool bRetVal;
                    _BLOCK_STATE.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bRetVal);
                    if (bRetVal)
                    {
                        s.CheckChars(14);
                        if (((long)(ulong)(*(UInt32*)(s.XmlChars + s.nXmlIdx + 0) - 0x002F003Cu)          // "</"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 2) - 0x004F004E004E0041L)             // "ANNO"
                            | (*(Int64*)(s.XmlChars + s.nXmlIdx + 6) - 0x0049005400410054L)             // "TATI"
                            | (long)(ulong)(*(UInt32*)(s.XmlChars + s.nXmlIdx + 10) - 0x004E004Fu)      // "ON"
                            | (long)(ulong)(uint)(*(UInt16*)(s.XmlChars + s.nXmlIdx + 12) - 0x53)       // "S"
                            ) != 0L)
                        {
                            s.ScanErrorUnknownSubElement("ANNOTATIONS");
                        }
                        s.nXmlIdx += 13;
                        if (*(UInt16*)(s.XmlChars + s.nXmlIdx + 0) == 0x3E) // ">"
                        {
                            s.nXmlIdx++;
                        }
                        else
                        {
                            s.ScanErrorCharNotFound();
                        }
                    }
                }

                // Last child slot: after popping and skipping whitespace, the scanner sits at
                // whatever follows the children, which the caller is expected to read as the end
                // tag. A child out of order is never matched here, because no earlier name is
                // tried again.
                s.nSkipTag--;
                s.SkipWhiteSpace();
            }
            else
            {
                // Self-closing element: only trailing whitespace is skipped before returning.
                s.SkipWhiteSpace();
            }

            // Children that were absent stay null; the object is returned even when no attribute
            // was present.
            return _BLOCK_STATE;
        }
        #endregion // public methods

    } // class BLOCK_STATE
} // namespace ValreRex.ASLL
