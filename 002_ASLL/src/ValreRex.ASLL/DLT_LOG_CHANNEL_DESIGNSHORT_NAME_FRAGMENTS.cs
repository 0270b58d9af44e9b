/*
 * Serialises and parses three XML element types using a shared XmlStreamWriter and XmlScan: a
 * SHORT-NAME-FRAGMENTS container holding SHORT_NAME_FRAGMENT items, a DLT-MESSAGE-REF reference
 * with a required DEST enum attribute, optional inherited string attributes and text content, and
 * a DLT-MESSAGE-REFS container listing those references. Writing runs top-down: a container's
 * WriteXml opens its tag, calls ToXml on each non-null child and closes with EndTag. Reading
 * follows the same nesting over one scanner: a container's FromXml consumes its start tag, matches
 * child start tags with wide unsafe character compares, hands the scanner to the child's FromXml,
 * then checks and skips the child's end tag. The cursor (_iDoc) and depth (m_nOpenings) are
 * therefore state shared by every level.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	using System.Xml.Schema;
	using d = ValreRex.ASLL.ARHelpersParam;

    /// <summary>
    /// Its only state is a lazily created list of fragments. The list stays null when parsing finds
    /// no child, and both WriteXml and FromXml treat null the same as an empty list.
    /// </summary>
    public class DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS
    {
        protected System.Collections.Generic.List <  SHORT_NAME_FRAGMENT  > m_SHORT_NAME_FRAGMENT;  // 0..*, CLASS
        #region get/set SHORT_NAME_FRAGMENT
        public System.Collections.Generic.List < SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        #endregion get/set SHORT_NAME_FRAGMENT

        /// <summary>
        /// Writes the element, then a CRLF. Parents call ToXml on their children, so each child
        /// ends on its own line, while this element's closing tag comes from EndTag inside
        /// WriteXml.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.init();
            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // The buffer budget is stored in m_nLen before CheckBuffer and is 5 plus the tag
            // length. For the 20-char tag SHORT-NAME-FRAGMENTS this gives 25.
            int length1 = 5 + sTag.Length;
            sbXml.m_nLen = length1;
            sbXml.CheckBuffer();
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries are skipped, so a list of three items with one null produces two
                // child elements, each written under the fixed tag and type name
                // SHORT-NAME-FRAGMENT.
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null )
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string with SHORT-NAME-FRAGMENTS as the root tag. The using block
        /// disposes the scanner after parsing, and the end-tag flag is discarded because no parent
        /// needs it.
        /// </summary>
        public static DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.init();
            using (var scan = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
  return FromXml(scan, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Entered with the cursor after the start tag name. It consumes the rest of that start tag
        /// and all children, but leaves the container's own end tag to the caller and reports
        /// through bScanEndTag whether content was read.
        /// </summary>
        internal static unsafe DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS FromXml(XmlScan s,
                        out bool bScanEndTag)
        {
            DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS _this = new DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // A '>' at the cursor is consumed directly; otherwise NextChar searches for it. A
            // false result skips the content block, so the caller will not look for an end tag.
            if (s._pDoc[s._iDoc] == '>')
            {
                s._iDoc++;
            }
            else
            {
                bScanEndTag = s.NextChar('>');
            }
            if (bScanEndTag == true)
            {

                // BLOCK032.50 Read the content
                s.m_nOpenings++;
                // Depth is raised and the expected child name stored at that depth before the
                // loop. The decrement after the loop must stay paired with this increment, or
                // enclosing levels would see a wrong depth.
                s.m_TagStack[s.m_nOpenings] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.Pass();
                    // The following compare touches 21 chars: '<' at offset 0, the name at offsets
                    // 1 through 19 and '>' checked at offset 20. Each wide read is XORed with a
                    // constant and the results ORed, so the expression is zero only when every
                    // read matches. The single-char tests in front reject most other input before
                    // the wide reads.
                    s.AllocForLength(21);
                    #region SHORT-NAME-FRAGMENT              SHORT_NAME_FRAGMENT
                    // <SHORT-NAME-FRAGMENT> // *SHORT-NAME-FRAGMENT
                    if (s._pDoc[s._iDoc] == '<' &&
                        s._pDoc[s._iDoc + 1] == 'S' &&
                        //!IDMAPPED SHORT-NAME-FRAGMENT    CHOICE
                        (((*(long*)&s._pDoc[s._iDoc + 1]) ^ 23081287397408851L) |
                             ((*(long*)&s._pDoc[s._iDoc + 5]) ^ 18296208496590932L) |
                             ((*(long*)&s._pDoc[s._iDoc + 9])^ 19703441647796301L) |
                             ((*(long*)&s._pDoc[s._iDoc + 13])^ 21673878153658450L) |
                             (((*(int*)&s._pDoc[s._iDoc + 17]) ^ 5111877)) |
                             ((s._pDoc[s._iDoc + 19] ^ 'T'))) == 0L &&
                        s.NextChar('>', 20))
                    {
                        // read iDoc
                        s._iDoc += 20;
                        // The list is created on the first match only, so an element without
                        // children leaves the property null.
                        if (_this.m_SHORT_NAME_FRAGMENT == null)
                        {
                            _this.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List < SHORT_NAME_FRAGMENT > ();
                        }
                        // The child parser takes over the shared scanner. When its flag comes back
                        // true, the cursor sits at the child's end tag.
                        _this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanEndTagSHORT_NAME_FRAGMENT));
                        if (bScanEndTagSHORT_NAME_FRAGMENT == true)
                        {
                            // The closing-tag check mirrors the opening one over 22 chars: one int
                            // read at offset 0 and the name at offsets 2 through 20. A mismatch
                            // goes to Expected. The cursor then skips 21 chars and either a '>'
                            // right there or, through ReadUntilPast, everything up to and past the
                            // next '>'.
                            s.AllocForLength(22);
                            // </SHORT-NAME-FRAGMENT>
                            if (((((*(int*)&s._pDoc[s._iDoc]) ^ 3080252) |
                                  ((*(long*)&s._pDoc[s._iDoc + 2]) ^ 23081287397408851L) |
                                  ((*(long*)&s._pDoc[s._iDoc + 6]) ^ 18296208496590932L) |
                                  ((*(long*)&s._pDoc[s._iDoc + 10]) ^ 19703441647796301L) |
                                  ((*(long*)&s._pDoc[s._iDoc + 14]) ^ 21673878153658450L) |
                                  (((*(int*)&s._pDoc[s._iDoc + 18]) ^ 5111877)) |
                                  ((s._pDoc[s._iDoc + 20] ^ 'T'))) != 0L))
                            {
                                s.Expected("SHORT-NAME-FRAGMENT");
                            }
                            s._iDoc += 21;
                            if (s._pDoc[s._iDoc] == '>')
                            {
                                s._iDoc++;
                            }
                            else
                            {
                                s.ReadUntilPast('>');
                            }
                        }
                        continue;
                    }
                    #endregion                              SHORT_NAME_FRAGMENT
                    // Anything other than a SHORT-NAME-FRAGMENT start tag ends the loop. The
                    // continue above repeats it for each sibling, so children are appended in
                    // document order.
                    break;

                } // Read the content

                if (_this.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Parsing adds no more items at this point, so spare list capacity is
                    // released.
                    _this.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Undoes the depth increment made before the loop.
                s.m_nOpenings--;
                s.Pass();
            }
            else
            {
                s.Pass();
            }

            return _this;
        }
    } // class
    /// <summary>
    /// DEST is a required enum attribute. S, T, BASE, BLUEPRINT-VALUE and INDEX are optional string
    /// attributes inherited from ARRefBase, since they are not declared here, and Value holds the
    /// element's text content.
    /// </summary>
    public class DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFSDLT_MESSAGE_REF : ValreRex.ASLL.ARRefBase
    {
        /// <summary>
        /// Holds an index into ARMLEnumLiterals.Tables.DltMessageSubtypes. Parsing always sets it,
        /// because a missing DEST throws.
        /// </summary>
        protected   DLT_MESSAGE__SUBTYPES_ENUM  m_DEST;  // %, ENUM
        #region get/set DEST
        public  DLT_MESSAGE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        #endregion get/set DEST
        protected   string  m_Value;  // VALUE, LITERAL
        #region get/set Value
        public  string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        #endregion get/set Value

        /// <summary>
        /// Override of ARRefBase.ToXml that writes this element with its own attributes, then a
        /// CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.init();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sXsiType)
        {
            // The budget is 5 plus the tag length, plus 78 when xsi:type will be written. Each
            // present attribute adds its name overhead plus eight per value char, and 20 more
            // covers DEST and the closing tag. Example: tag DLT-MESSAGE-REF (15 chars), matching
            // type and no optional attributes gives 5+15+8+12 = 40.
            int length1 = 5 + sTag.Length +                                                                                        // <LLLLLLLLLLLLLLLLLLL
                             (sXsiType != "DLT-LOG-CHANNEL-DESIGNDLT-MESSAGE-REFSDLT-MESSAGE-REF" ? 8 + 58 + 12 : 0) + (m_S != null ? 5 + m_S.Length * 8 : 0) + (m_T != null ? 5 + m_T.Length * 8 : 0) +      // xsi:type="PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP" S="SSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSS" T="TTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTT
                             (m_BASE != null ? 8 + m_BASE.Length * 8 : 0) + (m_BLUEPRINT_VALUE != null ? 19 + m_BLUEPRINT_VALUE.Length * 8 : 0) +  // BASE="BBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBB" BLUEPRINT-VALUE="LLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLL"
                             (m_INDEX != null ? 9 + m_INDEX.Length * 8 : 0) +                                                         // INDEX="IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII"
                             8 + 12;                                                                                                  // DEST=""</LLLLLLLLLLLLLLLLLLL>
            sbXml.m_nLen = length1;
            sbXml.CheckBuffer();
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's type differs from this class's own name.
            // DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFS passes exactly that name, so its children
            // omit it.
            if (sXsiType != "DLT-LOG-CHANNEL-DESIGNDLT-MESSAGE-REFSDLT-MESSAGE-REF")
            {
                sbXml.Append(" xsi:type=\"DLT-LOG-CHANNEL-DESIGNDLT-MESSAGE-REFSDLT-MESSAGE-REF\"");
            }
            // m_DEST, IsA_Attribute, DEST, TYPE_DLT_MESSAGE__SUBTYPES_ENUM
            sbXml.Append(" DEST=\"");

            // The literal is written only for values below the table length. With a table of 4
            // entries, value 4 leaves DEST as an empty string.
            if (m_DEST < (DLT_MESSAGE__SUBTYPES_ENUM)ARMLEnumLiterals.Tables.DltMessageSubtypes.Length)
            {
                sbXml.Append(ARMLEnumLiterals.Tables.DltMessageSubtypes[(int) m_DEST]);
            }
            sbXml.Append('"');

            // m_S, IsA_Attribute, S, TYPE_B_RESTRICTED_SIMPLE_STRING
            if (m_S != null)
            {
                // Each optional attribute is written only when non-null, always in the order S, T,
                // BASE, BLUEPRINT-VALUE, INDEX, after DEST.
                sbXml.Append(" S=\"");
                sbXml.SetQuoted(m_S);  // m_S
                sbXml.Append('"');
            }

            // m_T, IsA_Attribute, T, TYPE_NUMERIC_NONNEGATIVE
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.SetQuoted(m_T);  // m_T
                sbXml.Append('"');
            }

            // m_BASE, IsA_Attribute, BASE, LITERAL
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.SetQuoted(m_BASE);  // m_BASE
                sbXml.Append('"');
            }

            // m_BLUEPRINT_VALUE, IsA_Attribute, BLUEPRINT-VALUE, LITERAL
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.SetQuoted(m_BLUEPRINT_VALUE);  // m_BLUEPRINT_VALUE
                sbXml.Append('"');
            }

            // m_INDEX, IsA_Attribute, INDEX, TYPE_NUMERIC_NONNEGATIVE
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.SetQuoted(m_INDEX);  // m_INDEX
                sbXml.Append('"');
            }

            sbXml.Append('>');
            // Text goes between '>' and the end tag only when Value is non-null. A null Value
            // still produces both start and end tags.
            if (m_Value != null)
            {
                sbXml.SetQuoted(m_Value);
            }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string with DLT-MESSAGE-REF as the root tag, disposing the scanner
        /// afterwards.
        /// </summary>
        public static DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFSDLT_MESSAGE_REF FromXml(string sXml)
        {
            d.init();
            using (var scan = new XmlScan(sXml, "DLT-MESSAGE-REF", false))
            {
  return FromXml(scan, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Entered with the cursor after the tag name. It reads the attributes, then the text
        /// content, and leaves the end tag to the caller.
        /// </summary>
        internal static unsafe DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFSDLT_MESSAGE_REF FromXml(XmlScan s,
                        out bool bScanEndTag)
        {
            DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFSDLT_MESSAGE_REF _this = new DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFSDLT_MESSAGE_REF();

            // There is one flag per attribute, so a repeated attribute throws DuplicateAttribute.
            // The DEST flag also enforces that DEST is present.
            bool bSetDEST = false;
            bool bSetS = false;
            bool bSetT = false;
            bool bSetBASE = false;
            bool bSetBLUEPRINT_VALUE = false;
            bool bSetINDEX = false;
            // BLOCK033.50 Read attributes
            while (true)
            {
                // BLOCK037.30 New version Loop one attribute
                s.Pass();
                // 16 is the widest span tested below: the four 8-byte reads for BLUEPRINT-VALUE.
                // m_sAttribute is set on every pass and cleared after the loop.
                s.AllocForLength(16);
                s.m_sAttribute = "DEST";
                // m_DEST, IsA_Attribute, DEST, TYPE_DLT_MESSAGE__SUBTYPES_ENUM
                if (s._pDoc[s._iDoc + 1] == 'E' &&
                    //!IDMAPPED DEST                  ATTRIBUTESTART1
                    (((*(long*)&s._pDoc[s._iDoc]) ^ 23644254530502724L) |
                         (((s._pDoc[s._iDoc + 4] ^ '=')))) == 0L)
                {
                    // The test read four chars as one long plus the '=' at offset 4, so 5 chars
                    // are skipped to reach the quoted value.
                    s._iDoc += 5;
                    if (bSetDEST == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s._iDoc);
                    }
                    // The table index of the quoted literal is cast directly to the enum.
                    _this.m_DEST = (DLT_MESSAGE__SUBTYPES_ENUM)s.NextEnumQuoted( ARMLEnumLiterals.Tables.DltMessageSubtypes);
                    bSetDEST = true;
                }
                // m_S, IsA_Attribute, S, TYPE_B_RESTRICTED_SIMPLE_STRING
                else if (((*(int*)&s._pDoc[s._iDoc]) ^ 3997779) == 0)
                {
                    // The int read compared two chars at once, and both are skipped before the
                    // quoted value.
                    s._iDoc += 2;
                    if (bSetS == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s._iDoc);
                    }
                    _this.m_S = s.NextRequiredStringQuoted( );
                    bSetS = true;
                }
                // m_T, IsA_Attribute, T, TYPE_NUMERIC_NONNEGATIVE
                else if (((*(int*)&s._pDoc[s._iDoc]) ^ 3997780) == 0)
                {
                    s._iDoc += 2;
                    if (bSetT == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s._iDoc);
                    }
                    _this.m_T = s.NextRequiredStringQuoted( );
                    bSetT = true;
                }
                // m_BASE, IsA_Attribute, BASE, LITERAL
                else if (s._pDoc[s._iDoc + 1] == 'A' &&
                         //!IDMAPPED BASE                  ATTRIBUTESTART1
                         (((*(long*)&s._pDoc[s._iDoc]) ^ 19422129879580738L) |
                              (((s._pDoc[s._iDoc + 4] ^ '=')))) == 0L)
                {
                    s._iDoc += 5;
                    if (bSetBASE == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s._iDoc);
                    }
                    _this.m_BASE = s.NextRequiredStringQuoted( );
                    bSetBASE = true;
                }
                // m_BLUEPRINT_VALUE, IsA_Attribute, BLUEPRINT-VALUE, LITERAL
                else if (s._pDoc[s._iDoc + 1] == 'L' &&
                         //!IDMAPPED BLUEPRINT-VALUE       ATTRIBUTESTART1
                         (((*(long*)&s._pDoc[s._iDoc]) ^ 19422138470236226L) |
                              ((*(long*)&s._pDoc[s._iDoc + 4]) ^ 21955361721417808L) |
                              ((*(long*)&s._pDoc[s._iDoc + 8]) ^ 18296242856329300L) |
                              ((*(long*)&s._pDoc[s._iDoc + 12]) ^ 17170269937664076L)) == 0L)
                {
                    // The four long reads covered 16 chars, and all of them are skipped.
                    s._iDoc += 16;
                    if (bSetBLUEPRINT_VALUE == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s._iDoc);
                    }
                    _this.m_BLUEPRINT_VALUE = s.NextRequiredStringQuoted( );
                    bSetBLUEPRINT_VALUE = true;
                }
                // m_INDEX, IsA_Attribute, INDEX, TYPE_NUMERIC_NONNEGATIVE
                else if (s._pDoc[s._iDoc + 1] == 'N' &&
                         //!IDMAPPED INDEX                 ATTRIBUTESTART1
                         (((*(long*)&s._pDoc[s._iDoc]) ^ 19422065455923273L) |
                              (((*(int*)&s._pDoc[s._iDoc + 4]) ^ 3997784))) == 0L)
                {
                    // The long and int reads covered 6 chars, and all of them are skipped.
                    s._iDoc += 6;
                    if (bSetINDEX == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s._iDoc);
                    }
                    _this.m_INDEX = s.NextRequiredStringQuoted( );
                    bSetINDEX = true;
                }
                else if ((s._pDoc[s._iDoc] == '>' || s._pDoc[s._iDoc] == '/' && s._pDoc[s._iDoc + 1] == '>')
                )
                {
                    // '>' or '/>' ends the attribute list, and the cursor is left on it for the
                    // end-of-tag handling below.
                    break;
                }
                else
                {
                    // Any other text goes to IsUnknownAttribute, and the loop repeats.
                    s.IsUnknownAttribute();
                }

            } // Read attributes
            s.m_sAttribute = null;
            // DEST is the only required attribute. Its absence throws MissingAttribute with the
            // current cursor position.
            if (bSetDEST == false)
            {
              throw new XmlScanException(Error.MissingAttribute, "DLT-LOG-CHANNEL-DESIGNDLT-MESSAGE-REFSDLT-MESSAGE-REF", s._iDoc);
            }

            bScanEndTag = true;
            // Same start-tag closing as the containers. A false flag skips reading the text.
            if (s._pDoc[s._iDoc] == '>')
            {
                s._iDoc++;
            }
            else
            {
                bScanEndTag = s.NextChar('>');
            }
            if (bScanEndTag == true)
            {
                // BLOCK035.00 Read value until, NOT INCLUDING next '<'
                {
                    // Value is built from what Left returns followed by what ReadToIncluding
                    // returns.
                    var left = s.Left('<');
                    _this.m_Value = left + s.ReadToIncluding('<');
                }
                s.Pass();

            }
            else
            {
                s.Pass();
            }

            return _this;
        }
    } // class
    /// <summary>
    /// Mirrors DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS, but holds DLT-MESSAGE-REF references,
    /// which are parsed together with their attributes and text.
    /// </summary>
    public class DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFS
    {
        protected System.Collections.Generic.List <  DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFSDLT_MESSAGE_REF  > m_DLT_MESSAGE_REF;  // 0..*, CLASS
        #region get/set DLT_MESSAGE_REF
        public System.Collections.Generic.List < DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFSDLT_MESSAGE_REF > DLT_MESSAGE_REF
        {
            get
            {
                return m_DLT_MESSAGE_REF;
            }
            set
            {
                m_DLT_MESSAGE_REF = value;
            }
        }
        #endregion get/set DLT_MESSAGE_REF

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.init();
            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // The budget is 5 plus the tag length, which is 21 for the 16-char tag
            // DLT-MESSAGE-REFS.
            int length1 = 5 + sTag.Length;
            sbXml.m_nLen = length1;
            sbXml.CheckBuffer();
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_DLT_MESSAGE_REF != null)
            {
                foreach (var item in m_DLT_MESSAGE_REF)
                {
                    if (item != null )
                    {
                        // Passing this class's own type name means no child writes an xsi:type
                        // attribute.
                        item.ToXml(sbXml, "DLT-MESSAGE-REF", "DLT-LOG-CHANNEL-DESIGNDLT-MESSAGE-REFSDLT-MESSAGE-REF");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }

        public static DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFS FromXml(string sXml)
        {
            d.init();
            using (var scan = new XmlScan(sXml, "DLT-MESSAGE-REFS", false))
            {
  return FromXml(scan, out bool bScanEndTag);
            }
        }

        internal static unsafe DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFS FromXml(XmlScan s,
                        out bool bScanEndTag)
        {
            DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFS _this = new DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFS();

            bScanEndTag = true;
            if (s._pDoc[s._iDoc] == '>')
            {
                s._iDoc++;
            }
            else
            {
                bScanEndTag = s.NextChar('>');
            }
            if (bScanEndTag == true)
            {

                // BLOCK032.50 Read the content
                s.m_nOpenings++;
                s.m_TagStack[s.m_nOpenings] = "DLT-MESSAGE-REF";
                while (true)
                {
                    s.Pass();
                    // The following compare touches 17 chars: '<', the 15-char name at offsets 1
                    // through 15 and '>' checked at offset 16. The XOR-OR expression is zero only
                    // when every read matches.
                    s.AllocForLength(17);
                    #region DLT-MESSAGE-REF                 DLT_MESSAGE_REF
                    // <DLT-MESSAGE-REF> // *DLT-MESSAGE-REF
                    if (s._pDoc[s._iDoc] == '<' &&
                        s._pDoc[s._iDoc + 1] == 'D' &&
                        //!IDMAPPED DLT-MESSAGE-REF       CHOICE
                        (((*(long*)&s._pDoc[s._iDoc + 1]) ^ 12666734734213188L) |
                             ((*(long*)&s._pDoc[s._iDoc + 5]) ^ 23362779553792077L) |
                             ((*(long*)&s._pDoc[s._iDoc + 9]) ^ 12666670309376065L) |
                             (((*(int*)&s._pDoc[s._iDoc + 13]) ^ 4522066)) |
                             ((s._pDoc[s._iDoc + 15] ^ 'F'))) == 0L &&
                        s.NextChar('>', 16))
                    {
                        // read iDoc
                        s._iDoc += 16;
                        // The list is created on the first match only, so an element without
                        // references leaves the property null.
                        if (_this.m_DLT_MESSAGE_REF == null)
                        {
                            _this.m_DLT_MESSAGE_REF = new System.Collections.Generic.List < DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFSDLT_MESSAGE_REF > ();
                        }
                        // The reference parser consumes attributes and text. When its flag is
                        // true, it leaves the cursor at the end tag.
                        _this.m_DLT_MESSAGE_REF.Add(DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFSDLT_MESSAGE_REF.FromXml(s, out bool bScanEndTagDLT_MESSAGE_REF));
                        if (bScanEndTagDLT_MESSAGE_REF == true)
                        {
                            // The closing-tag check reads offsets 0 through 16. On a match, 17
                            // chars are skipped, then the '>' directly or through ReadUntilPast.
                            s.AllocForLength(18);
                            // </DLT-MESSAGE-REF>
                            if (((((*(int*)&s._pDoc[s._iDoc]) ^ 3080252) |
                                  ((*(long*)&s._pDoc[s._iDoc + 2]) ^ 12666734734213188L) |
                                  ((*(long*)&s._pDoc[s._iDoc + 6]) ^ 23362779553792077L) |
                                  ((*(long*)&s._pDoc[s._iDoc + 10]) ^ 12666670309376065L) |
                                  (((*(int*)&s._pDoc[s._iDoc + 14]) ^ 4522066)) |
                                  ((s._pDoc[s._iDoc + 16] ^ 'F'))) != 0L))
                            {
                                s.Expected("DLT-MESSAGE-REF");
                            }
                            s._iDoc += 17;
                            if (s._pDoc[s._iDoc] == '>')
                            {
                                s._iDoc++;
                            }
                            else
                            {
                                s.ReadUntilPast('>');
                            }
                        }
                        continue;
                    }
                    #endregion                              DLT_MESSAGE_REF
                    // Anything other than a DLT-MESSAGE-REF start tag ends the loop, so references
                    // are read in document order.
                    break;

                } // Read the content

                if (_this.m_DLT_MESSAGE_REF != null)
                {
                    // Spare list capacity is released once parsing stops adding items.
                    _this.m_DLT_MESSAGE_REF.TrimExcess();
                }

                // Undoes the depth increment made before the loop, keeping enclosing levels
                // consistent.
                s.m_nOpenings--;
                s.Pass();
            }
            else
            {
                s.Pass();
            }

            return _this;
        }
    } // class
} // namespace ValreRex.ASLL
