/*
 * Serializes and parses one XML element of the SW-GENERIC-AXIS-PARAM-TYPE kind, held in an object
 * whose attributes and child elements mirror the markup. ToXml and __To_Xml write the opening tag
 * with optional S, T and UUID attributes, then up to nine child elements in a fixed order, then
 * the end tag. FromXml works on a scanner's character buffer. It matches attribute and tag names
 * by reading several UTF-16 characters at once through pointer casts, and advances the shared
 * index iChar past each match. It hands nested content to each child type's own FromXml. Writer
 * and reader depend on the same child order, so any change to that order must be made in both.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAM_TYPE;
#pragma warning disable 169     // Remove warnings when certain functions are not generated.
#pragma warning disable 219     // Remove warnings when local variables are assigned but not used.
#pragma warning disable 162     // Remove warnings when unreachable code is found.
#pragma warning disable 108     // Remove warnings when 'new' is missing to hide a member in a derived class.

using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SW_GENERIC_AXIS_PARAM_TYPE : ARIdentifiable
    {

        #region Element
        /// <summary>
        /// Optional child, where null means SHORT-NAME-FRAGMENTS is absent. __To_Xml writes nothing
        /// for a null value, and FromXml leaves it null when the tag is not found at its expected
        /// position.
        /// </summary>
        protected SW_GENERIC_AXIS_PARAM_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;       // optional
        public SW_GENERIC_AXIS_PARAM_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return this.m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        #endregion

        #region Element
        /// <summary>
        /// Optional last child, where null means DATA-CONSTR-REF is absent. It is written after
        /// ANNOTATIONS and is the final child FromXml looks for.
        /// </summary>
        protected SW_GENERIC_AXIS_PARAM_TYPEDATA_CONSTR_REF m_DATA_CONSTR_REF;       // optional
        public SW_GENERIC_AXIS_PARAM_TYPEDATA_CONSTR_REF DATA_CONSTR_REF { get { return this.m_DATA_CONSTR_REF; } set { m_DATA_CONSTR_REF = value; } }
        #endregion

        #region New essential members

        #region To Xml
        /// <summary>
        /// Writes the whole element through __To_Xml and then a CR LF pair, so each element written
        /// this way ends its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.__To_Xml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }


        /// <summary>
        /// Writes the element without a trailing line break. Each child's ToXml emits its own
        /// element into the same writer, so the output nests recursively.
        /// </summary>
        internal void __To_Xml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Size estimate: a fixed overhead per attribute plus eight per attribute character,
            // plus fixed amounts for two children. For a 26-character tag, no S or T, and a
            // 36-character UUID: 5+26+5+5+8+36*8+26+12 = 375. Only the capacity reservation uses
            // this value; the writes below do not depend on it.
            int iLen =  5 + sTag.Length +
                        5 + ((m_S != null) ? m_S.Length * 8 : 0) +
                        5 + ((m_T != null) ? m_T.Length * 8 : 0) +
                        8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) +
                        26 +                    // m_SHORT_NAME_FRAGMENTS;
                        12;                     // m_DATA_CONSTR_REF;
            sbXml.EnsureCapacity((uint)iLen);

            sbXml.Write('<');
            sbXml.Write(sTag);

            // xsi:type is written only when the caller's declared type differs from this element's
            // own type. This lets a position declared with another type carry this one. Equal
            // strings suppress the attribute.
            if (sType != "SW-GENERIC-AXIS-PARAM-TYPE") { sbXml.Write(" xsi:type=\"SW-GENERIC-AXIS-PARAM-TYPE\"");}

            // Attribute values go through WriteEscaped, while the fixed names and quotes are
            // written raw. A null attribute is left out entirely.
            if (m_S != null) 
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }


            if (m_T != null) 
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }


            if (m_UUID != null) 
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }

            // The start tag is always closed with '>' and a line break, even when every child is
            // null, so this writer never produces a self-closing start tag.
            sbXml.Write('>', '\r', '\n');


            // Children are written in exactly the order FromXml tests for them. The reader checks
            // each tag once, at its fixed position, so swapping two of these lines would produce
            // output whose moved child is not picked up. The second argument is the element name;
            // the third is the declared type, passed on for the xsi:type check.
            if(m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");}


            // SHORT-NAME-FRAGMENTS and ANNOTATIONS use a two-argument ToXml, so no declared type
            // is passed for them.
            if(m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");}


            if(m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");}


            if(m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");}


            if(m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");}


            if(m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");}


            if(m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");}


            if(m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");}


            if(m_DATA_CONSTR_REF != null) { m_DATA_CONSTR_REF.ToXml(sbXml, "DATA-CONSTR-REF", "SW-GENERIC-AXIS-PARAM-TYPEDATA-CONSTR-REF");}

            // Closes with the same sTag used to open, so the caller, not this class, decides the
            // element name.
            sbXml.EndTag(sTag);
        }
        #endregion

        #region From Xml
        /// <summary>
        /// Parses a standalone string whose root is expected to be SW-GENERIC-AXIS-PARAM-TYPE. The
        /// scanner is disposed whether parsing returns or throws. The end-tag flag is discarded
        /// because there is no enclosing element to check it against.
        /// </summary>
        public static SW_GENERIC_AXIS_PARAM_TYPE FromXml(string sXml) 
        {
            using(XmlScanner s = new XmlScanner(sXml, "SW-GENERIC-AXIS-PARAM-TYPE", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects iChar to sit just past the tag name of the opening tag. It reads attributes,
        /// then children in sequence. On return, bScanEndTag tells the caller whether a closing tag
        /// follows that the caller must match; false means the element was self-closed. The way
        /// this method handles each child's flag below shows the same contract.
        /// </summary>
        internal static unsafe SW_GENERIC_AXIS_PARAM_TYPE FromXml(XmlScanner s, out bool bScanEndTag) 
        {
            // Any field not found in the markup keeps its default, which is null for every
            // optional attribute and child.
            SW_GENERIC_AXIS_PARAM_TYPE t = new SW_GENERIC_AXIS_PARAM_TYPE();
            // These flags record which attributes have been seen, so a repeated attribute throws
            // instead of silently overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            unsafe {
                //----------------------------------------
                // Attributes
                //  m_S                         m_T                          m_UUID;
                //----------------------------------------

                for(;;)
                {
                    s.EmptyTag();

                    // Five characters is the furthest read ahead in one pass: the UUID test reads
                    // four characters through a long and the fifth through a ushort at offset 4.
                    s.EnsureCapacity(5);

                    // S   4 byte (32 bit) aligned 
                    s.sScanVariable = "S";
                    // Reads two UTF-16 characters as one uint and compares them against a single
                    // constant, testing the name and the following character in one step. The
                    // advance of 2 below matches the two characters read.
                    if (*((uint*)&s.caChar[s.iChar])                  == 3997779)
                    {
                        s.iChar                                     += 2;         // "S=".Length

                        // The duplicate check comes before GetAttribute, so a repeated S fails
                        // immediately, naming the attribute and the current tag.
                        if (bS) throw new XmlScanException(Error.DUPLICATE_VARIABLE_ASSIGMENT, "S", s.sCurrentTag);
                        t.m_S                                        = s.GetAttribute();
                        bS                                           = true;
                    }

                    else
                    {
                        // T   4 byte (32 bit) aligned 
                        s.sScanVariable = "T";
                        if (*((uint*)&s.caChar[s.iChar])                  == 3997780)
                        {
                            s.iChar                                     += 2;         // "T=".Length

                            if (bT) throw new XmlScanException(Error.DUPLICATE_VARIABLE_ASSIGMENT, "T", s.sCurrentTag);
                            t.m_T                                        = s.GetAttribute();
                            bT                                           = true;
                        }

                        else
                        {
                            // UUID
                            s.sScanVariable = "UUID";
                            // The single ushort test rejects most names cheaply before the wider
                            // compare. The wider test subtracts the expected bits from each read
                            // and ORs the differences. The result is zero only when every part
                            // matches, which gives one branch instead of five character
                            // comparisons.
                            if (*((ushort*)&s.caChar[s.iChar])                == 85 &&  // 'U'
                               (*((long*)&s.caChar[s.iChar])             - 0x0044004900550055L |     // "UUID"
                                (uint)(*((ushort*)&s.caChar[s.iChar + 4]))    - 0x003DU) == 0)      // '='
                            {
                                s.iChar                                     += 5;         // "UUID=".Length

                                if (bUUID) throw new XmlScanException(Error.DUPLICATE_VARIABLE_ASSIGMENT, "UUID", s.sCurrentTag);
                                t.m_UUID                                     = s.GetAttribute();
                                bUUID                                        = true;
                            }

                            else if (*((ushort*)&s.caChar[s.iChar]) == '>' ||
                                     *((ushort*)&s.caChar[s.iChar]) == '/' && *((ushort*)&s.caChar[s.iChar + 1]) == '>')
                            {
                                // Stops at '>' or '/>' without consuming it; the code after the
                                // loop decides which of the two it was.
                                break;
                            }

                            else
                            {
                                // Unrecognised attributes are skipped rather than rejected, so
                                // input carrying extra attributes still parses.
                                s.SkipAttribute();
                            }
                        }
                    }
                }
            }
            // Cleared once attribute scanning ends, so the name of the last attribute tested does
            // not stay set while children are parsed.
            s.sScanVariable = null;

            // A '>' means content follows, and it is consumed here. Otherwise the tag ends in '/>'
            // and EmptyEndTag sets the flag; false leaves no children to read.
            bScanEndTag = true;
            if (s.caChar[s.iChar] == '>') { s.iChar++; }
            else { bScanEndTag = s.EmptyEndTag(); }

            // Children are read only when the start tag was not self-closing.
            if (bScanEndTag)
            {
                s.EmptyTag();
                // Each child pushes its name on ScanStack before the attempt and pops it
                // afterwards. This keeps the stack depth balanced whether or not the child is
                // present, so every push must be followed by its matching decrement.
                s.iScanStackIndex++; s.ScanStack[s.iScanStackIndex] = "SHORT-NAME";
                // Twelve characters cover '<SHORT-NAME' (11) plus the one character after it.
                s.EnsureCapacity(12);
                // The single-character test at offset 4 filters first, then the long and uint
                // compares cover the rest of the name. These character compares alone would also
                // accept the start of '<SHORT-NAME-FRAGMENTS'. CheckNameLength is passed 11, the
                // exact length of '<SHORT-NAME'.
                if (s.caChar[s.iChar    ] == '<' && s.caChar[s.iChar + 4] == 'R' &&
                   (*((long*)&s.caChar[s.iChar + 1]) - 0x0052004F00480053L |           // "SHOR"
                    *((long*)&s.caChar[s.iChar + 5]) - 0x0041004E002D0054L |           // "T-NA"
                    *((uint*)&s.caChar[s.iChar + 9]) - 0x0045004DU) == 0 && s.CheckNameLength(11))     // "ME"
                {
                    s.iChar += 11;  // "<SHORT-NAME".Length
                    bool bScanEndTag1;
                    t.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag1);
                    // A true flag from the child means it had content, so its closing tag must
                    // follow at iChar. A false flag means the child was self-closed, and no
                    // closing tag is checked.
                    if (bScanEndTag1)
                    {
                        // Thirteen characters: '</SHORT-NAME' is 12, and the 13th is the '>'
                        // tested after the advance.
                        s.EnsureCapacity(13);
                        if ((*((uint*)&s.caChar[s.iChar]) - 0x002F003CU |                  // "</"
                             *((long*)&s.caChar[s.iChar + 2]) - 0x0052004F00480053L |
                             *((long*)&s.caChar[s.iChar + 6]) - 0x0041004E002D0054L |
                             *((uint*)&s.caChar[s.iChar + 10]) - 0x0045004DU) != 0) s.ThrowEndTagError("SHORT-NAME");
                        s.iChar += 12; // "</SHORT-NAME".Length;
                        // A '>' directly after the name is consumed here; anything else goes
                        // through ScanEndTag.
                        if (s.caChar[s.iChar] == '>') { s.iChar ++; ; }
                        else { s.ScanEndTag(); ; }
                    }
                }
                else throw new XmlScanException(Error.ELEMENT_EXPECTED, "SHORT-NAME", s.sCurrentTag);
                // SHORT-NAME is the only required child. When its tag is not found, the else
                // branch above throws ELEMENT_EXPECTED, whereas each later child is simply left
                // null when missing.
                s.iScanStackIndex--;

                s.EmptyTag();
                s.iScanStackIndex++; s.ScanStack[s.iScanStackIndex] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two characters cover '<SHORT-NAME-FRAGMENTS' (21) plus one; the five long
                // reads end at offset 20.
                s.EnsureCapacity(22);
                if (s.caChar[s.iChar    ] == '<' && s.caChar[s.iChar + 4] == 'R' &&
                   (*((long*)&s.caChar[s.iChar + 1]) - 0x0052004F00480053L |           // "SHOR"
                    *((long*)&s.caChar[s.iChar + 5]) - 0x0041004E002D0054L |           // "T-NA"
                    *((long*)&s.caChar[s.iChar + 9]) - 0x0046002D0045004DL |           // "ME-F"
                    *((long*)&s.caChar[s.iChar + 13]) - 0x004D004700410052L |          // "RAGM"
                    *((long*)&s.caChar[s.iChar + 17]) - 0x00530054004E0045L) == 0 && s.CheckNameLength(21))   // "ENTS"
                {
                    s.iChar += 21;  // "<SHORT-NAME-FRAGMENTS".Length
                    bool bScanEndTag1;
                    // SHORT-NAME-FRAGMENTS may be missing without error, because this if has no
                    // else branch.
                    t.m_SHORT_NAME_FRAGMENTS = SW_GENERIC_AXIS_PARAM_TYPESHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        s.EnsureCapacity(23);
                        if ((*((uint*)&s.caChar[s.iChar]) - 0x002F003CU |                  // "</"
                             *((long*)&s.caChar[s.iChar + 2]) - 0x0052004F00480053L |
                             *((long*)&s.caChar[s.iChar + 6]) - 0x0041004E002D0054L |
                             *((long*)&s.caChar[s.iChar + 10]) - 0x0046002D0045004DL |
                             *((long*)&s.caChar[s.iChar + 14]) - 0x004D004700410052L |
                             *((long*)&s.caChar[s.iChar + 18]) - 0x00530054004E0045L) != 0) s.ThrowEndTagError("SHORT-NAME-FRAGMENTS");
                        s.iChar += 22; // "</SHORT-NAME-FRAGMENTS".Length;
                        if (s.caChar[s.iChar] == '>') { s.iChar ++; ; }
                        else { s.ScanEndTag(); ; }
                    }
                }
                s.iScanStackIndex--;

                s.EmptyTag();
                s.iScanStackIndex++; s.ScanStack[s.iScanStackIndex] = "LONG-NAME";
                s.EnsureCapacity(11);
                // The last name character is read as a ushort and widened to uint. The
                // nine-character name leaves one character beyond the two eight-byte reads: 4+4+1.
                if (s.caChar[s.iChar    ] == '<' && s.caChar[s.iChar + 4] == 'G' &&
                   (*((long*)&s.caChar[s.iChar + 1]) - 0x0047004E004F004CL |           // "LONG"
                    *((long*)&s.caChar[s.iChar + 5]) - 0x004D0041004E002DL |           // "-NAM"
                    (uint)(*((ushort*)&s.caChar[s.iChar + 9])) - 0x0045U) == 0 && s.CheckNameLength(10))   // "E"
                {
                    s.iChar += 10;  // "<LONG-NAME".Length
                    bool bScanEndTag1;
                    t.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        s.EnsureCapacity(12);
                        if ((*((uint*)&s.caChar[s.iChar]) - 0x002F003CU |                  // "</"
                             *((long*)&s.caChar[s.iChar + 2]) - 0x0047004E004F004CL |
                             *((long*)&s.caChar[s.iChar + 6]) - 0x004D0041004E002DL |
                             (uint)(*((ushort*)&s.caChar[s.iChar + 10])) - 0x0045U) != 0) s.ThrowEndTagError("LONG-NAME");
                        s.iChar += 11; // "</LONG-NAME".Length;
                        if (s.caChar[s.iChar] == '>') { s.iChar ++; ; }
                        else { s.ScanEndTag(); ; }
                    }
                }
                s.iScanStackIndex--;

                s.EmptyTag();
                s.iScanStackIndex++; s.ScanStack[s.iScanStackIndex] = "DESC";
                s.EnsureCapacity(6);
                // '<DESC' is five characters, so one long read at offset 1 covers the whole name.
                // EnsureCapacity(6) adds room for the character that follows.
                if (s.caChar[s.iChar    ] == '<' && s.caChar[s.iChar + 4] == 'C' &&
                    *((long*)&s.caChar[s.iChar + 1]) - 0x0043005300450044L == 0 && s.CheckNameLength(5))    // "DESC"
                {
                    s.iChar += 5;  // "<DESC".Length
                    bool bScanEndTag1;
                    t.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        s.EnsureCapacity(7);
                        if ((*((uint*)&s.caChar[s.iChar]) - 0x002F003CU |                  // "</"
                             *((long*)&s.caChar[s.iChar + 2]) - 0x0043005300450044L) != 0) s.ThrowEndTagError("DESC");
                        s.iChar += 6; // "</DESC".Length;
                        if (s.caChar[s.iChar] == '>') { s.iChar ++; ; }
                        else { s.ScanEndTag(); ; }
                    }
                }
                s.iScanStackIndex--;

                s.EmptyTag();
                s.iScanStackIndex++; s.ScanStack[s.iScanStackIndex] = "CATEGORY";
                s.EnsureCapacity(10);
                // The eight-character name is covered exactly by two long reads at offsets 1 and
                // 5, with no narrower read needed.
                if (s.caChar[s.iChar    ] == '<' && s.caChar[s.iChar + 4] == 'E' &&
                   (*((long*)&s.caChar[s.iChar + 1]) - 0x0045005400410043L |           // "CATE"
                    *((long*)&s.caChar[s.iChar + 5]) - 0x00590052004F0047L) == 0 && s.CheckNameLength(9))  // "GORY"
                {
                    s.iChar += 9;  // "<CATEGORY".Length
                    bool bScanEndTag1;
                    t.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        s.EnsureCapacity(11);
                        if ((*((uint*)&s.caChar[s.iChar]) - 0x002F003CU |                  // "</"
                             *((long*)&s.caChar[s.iChar + 2]) - 0x0045005400410043L |
                             *((long*)&s.caChar[s.iChar + 6]) - 0x00590052004F0047L) != 0) s.ThrowEndTagError("CATEGORY");
                        s.iChar += 10; // "</CATEGORY".Length;
                        if (s.caChar[s.iChar] == '>') { s.iChar ++; ; }
                        else { s.ScanEndTag(); ; }
                    }
                }
                s.iScanStackIndex--;

                s.EmptyTag();
                s.iScanStackIndex++; s.ScanStack[s.iScanStackIndex] = "ADMIN-DATA";
                s.EnsureCapacity(12);
                if (s.caChar[s.iChar    ] == '<' && s.caChar[s.iChar + 4] == 'I' &&
                   (*((long*)&s.caChar[s.iChar + 1]) - 0x0049004D00440041L |           // "ADMI"
                    *((long*)&s.caChar[s.iChar + 5]) - 0x00410044002D004EL |           // "N-DA"
                    *((uint*)&s.caChar[s.iChar + 9]) - 0x00410054U) == 0 && s.CheckNameLength(11))     // "TA"
                {
                    s.iChar += 11;  // "<ADMIN-DATA".Length
                    bool bScanEndTag1;
                    t.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        s.EnsureCapacity(13);
                        if ((*((uint*)&s.caChar[s.iChar]) - 0x002F003CU |                  // "</"
                             *((long*)&s.caChar[s.iChar + 2]) - 0x0049004D00440041L |
                             *((long*)&s.caChar[s.iChar + 6]) - 0x00410044002D004EL |
                             *((uint*)&s.caChar[s.iChar + 10]) - 0x00410054U) != 0) s.ThrowEndTagError("ADMIN-DATA");
                        s.iChar += 12; // "</ADMIN-DATA".Length;
                        if (s.caChar[s.iChar] == '>') { s.iChar ++; ; }
                        else { s.ScanEndTag(); ; }
                    }
                }
                s.iScanStackIndex--;

                s.EmptyTag();
                s.iScanStackIndex++; s.ScanStack[s.iScanStackIndex] = "INTRODUCTION";
                s.EnsureCapacity(14);
                if (s.caChar[s.iChar    ] == '<' && s.caChar[s.iChar + 4] == 'R' &&
                   (*((long*)&s.caChar[s.iChar + 1]) - 0x00520054004E0049L |           // "INTR"
                    *((long*)&s.caChar[s.iChar + 5]) - 0x004300550044004FL |           // "ODUC"
                    *((long*)&s.caChar[s.iChar + 9]) - 0x004E004F00490054L) == 0 && s.CheckNameLength(13))    // "TION"
                {
                    s.iChar += 13;  // "<INTRODUCTION".Length
                    bool bScanEndTag1;
                    t.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        s.EnsureCapacity(15);
                        if ((*((uint*)&s.caChar[s.iChar]) - 0x002F003CU |                  // "</"
                             *((long*)&s.caChar[s.iChar + 2]) - 0x00520054004E0049L |
                             *((long*)&s.caChar[s.iChar + 6]) - 0x004300550044004FL |
                             *((long*)&s.caChar[s.iChar + 10]) - 0x004E004F00490054L) != 0) s.ThrowEndTagError("INTRODUCTION");
                        s.iChar += 14; // "</INTRODUCTION".Length;
                        if (s.caChar[s.iChar] == '>') { s.iChar ++; ; }
                        else { s.ScanEndTag(); ; }
                    }
                }
                s.iScanStackIndex--;

                s.EmptyTag();
                s.iScanStackIndex++; s.ScanStack[s.iScanStackIndex] = "ANNOTATIONS";
                s.EnsureCapacity(13);
                // The eleven name characters are split into long, long, uint and ushort reads:
                // 4+4+2+1. The closing check uses the same split, shifted by one for the '/'.
                if (s.caChar[s.iChar    ] == '<' && s.caChar[s.iChar + 4] == 'O' &&
                   (*((long*)&s.caChar[s.iChar + 1]) - 0x004F004E004E0041L |           // "ANNO"
                    *((long*)&s.caChar[s.iChar + 5]) - 0x0049005400410054L |           // "TATI"
                    *((uint*)&s.caChar[s.iChar + 9]) - 0x004E004FU |                   // "ON"
                    (uint)(*((ushort*)&s.caChar[s.iChar + 11])) - 0x0053U) == 0 && s.CheckNameLength(12))  // "S"
                {
                    s.iChar += 12;  // "<ANNOTATIONS".Length
                    bool bScanEndTag1;
                    t.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        s.EnsureCapacity(14);
                        if ((*((uint*)&s.caChar[s.iChar]) - 0x002F003CU |                  // "</"
                             *((long*)&s.caChar[s.iChar + 2]) - 0x004F004E004E0041L |
                             *((long*)&s.caChar[s.iChar + 6]) - 0x0049005400410054L |
                             *((uint*)&s.caChar[s.iChar + 10]) - 0x004E004FU |
                             (uint)(*((ushort*)&s.caChar[s.iChar + 12])) - 0x0053U) != 0) s.ThrowEndTagError("ANNOTATIONS");
                        s.iChar += 13; // "</ANNOTATIONS".Length;
                        if (s.caChar[s.iChar] == '>') { s.iChar ++; ; }
                        else { s.ScanEndTag(); ; }
                    }
                }
                s.iScanStackIndex--;

                s.EmptyTag();
                s.iScanStackIndex++; s.ScanStack[s.iScanStackIndex] = "DATA-CONSTR-REF";
                s.EnsureCapacity(17);
                // Sixteen characters: '<' plus fifteen name characters read as 4+4+4+2+1. As the
                // last child, its absence leaves m_DATA_CONSTR_REF null.
                if (s.caChar[s.iChar    ] == '<' && s.caChar[s.iChar + 4] == 'A' &&
                   (*((long*)&s.caChar[s.iChar + 1]) - 0x0041005400410044L |           // "DATA"
                    *((long*)&s.caChar[s.iChar + 5]) - 0x004E004F0043002DL |           // "-CON"
                    *((long*)&s.caChar[s.iChar + 9]) - 0x002D005200540053L |           // "STR-"
                    *((uint*)&s.caChar[s.iChar + 13]) - 0x00450052U |                  // "RE"
                    (uint)(*((ushort*)&s.caChar[s.iChar + 15])) - 0x0046U) == 0 && s.CheckNameLength(16))  // "F"
                {
                    s.iChar += 16;  // "<DATA-CONSTR-REF".Length
                    bool bScanEndTag1;
                    t.m_DATA_CONSTR_REF = SW_GENERIC_AXIS_PARAM_TYPEDATA_CONSTR_REF.FromXml(s, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        s.EnsureCapacity(18);
                        if ((*((uint*)&s.caChar[s.iChar]) - 0x002F003CU |                  // "</"
                             *((long*)&s.caChar[s.iChar + 2]) - 0x0041005400410044L |
                             *((long*)&s.caChar[s.iChar + 6]) - 0x004E004F0043002DL |
                             *((long*)&s.caChar[s.iChar + 10]) - 0x002D005200540053L |
                             *((uint*)&s.caChar[s.iChar + 14]) - 0x00450052U |
                             (uint)(*((ushort*)&s.caChar[s.iChar + 16])) - 0x0046U) != 0) s.ThrowEndTagError("DATA-CONSTR-REF");
                        s.iChar += 17; // "</DATA-CONSTR-REF".Length;
                        if (s.caChar[s.iChar] == '>') { s.iChar ++; ; }
                        else { s.ScanEndTag(); ; }
                    }
                }
                s.iScanStackIndex--;
                // The final EmptyTag runs after the last optional child, so the caller starts its
                // end-tag check from here, just as this method does after each child.
                s.EmptyTag();

            }
            else { s.EmptyTag();}

            // Children are matched only in the fixed order above. A child that appears out of
            // order, or an unknown child, is not consumed by this method.
            return t;
        }
        #endregion


        #endregion New essential members

    }
}
