/*
 * Serializes and parses a reference element whose required DEST attribute is an enum named through
 * WRITE_CLASS_ENUM.strings. Its optional string attributes are S, T, BASE, BLUEPRINT-VALUE and
 * INDEX, and its element text is held in Value. ToXml wraps DoToXml, which reserves capacity and
 * then emits the tag, attributes, escaped text and end tag. FromXml(string) builds a scanner and
 * delegates to FromXml(XmlScanner, out bool). That method accepts the attributes in any order,
 * rejects duplicates and a missing DEST, and then reads the text content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERWRITE_CLASS_REF;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERWRITE_CLASS_REF : ARRefBase
    { 
        /// <summary>
        /// Required when parsing; it holds the index of the matched name in
        /// WRITE_CLASS_ENUM.strings.
        /// </summary>
        protected DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. It stays null when the scanned element has no content part, and DoToXml
        /// then writes nothing between the tags.
        /// </summary>
        protected string m_Value;
        public DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS__SUBTYPES_ENUM DEST
        { get { return m_DEST; } set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Runs DecodeCheck.IsValidAndCanDecode, writes the element through DoToXml, then appends
        /// CR LF so each element ends its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string
            sType)
        {
            DecodeCheck.IsValidAndCanDecode();
            this.DoToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes one element without a trailing line break. Capacity is the fixed counts plus the
        /// tag length, plus 8 per character of each non-null optional string. Example: a
        /// one-character tag with all optional strings null gives 5+1+8+41+5+5+8+19+9+50+12 = 163,
        /// and a 4-character m_BASE adds 32.
        /// </summary>
        internal void DoToXml(XmlStreamWriter sbXml, string sTag, 
            string sType)
        {
            // calculate length of Xml
            int iXmlLen = 5 + sTag.Length + 8 + 41 + 5 + (null == 
                    (object)this.m_S ? 0 : this.m_S.Length * 8) + 5 + 
                (null == (object)this.m_T ? 0 : this.m_T.Length * 8) + 8 +
                (null == (object)this.m_BASE ? 0 : this.m_BASE.Length * 8) +
                19 + (null == (object)this.m_BLUEPRINT_VALUE ? 0 : 
                    this.m_BLUEPRINT_VALUE.Length * 8) + 9 + (null == 
                    (object)this.m_INDEX ? 0 : this.m_INDEX.Length * 8) + 50
                + 12; //final buffer add

            //increase internal buffer by this size if not big enough
            sbXml.EnsureCapacity((uint)iXmlLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type appears only when sType is not this element's own type name.
            if (sType != "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIERWRITE-CLASS-REF")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIERWRITE" +
                    "-CLASS-REF\"");
            sbXml.Append(" DEST=\""); 
            // Only enum value 0 is written as a name from WRITE_CLASS_ENUM.strings; any larger
            // value still writes DEST, but with empty quotes.
            if ((int) m_DEST < 1)
                sbXml.AppendChars(WRITE_CLASS_ENUM.strings[(int) m_DEST]);
            sbXml.Append('\"');
            // Optional attributes are written escaped, only when non-null, in the fixed order S,
            // T, BASE, BLUEPRINT-VALUE, INDEX.
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (null != m_BASE)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (null != m_INDEX)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            if (null != m_Value)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses one element from a complete string. The scanner is disposed when the using block
        /// exits, and the inner end-tag flag is discarded.
        /// </summary>
        public static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERWRITE_CLASS_REF 
            FromXml(string sXml)
        {
            DecodeCheck.IsValidAndCanDecode();
            using (XmlScanner sr = new XmlScanner(sXml, "WRITE-CLASS-REF", 
                false))
            {
                bool bScanEndTag;
                return FromXml(sr, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes until the start tag closes, then reads the content. bScanEndTag reports
        /// whether the content and end tag were consumed here, and is false when MatchTagEnd
        /// returns false.
        /// </summary>
        unsafe internal static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERWRITE_CLASS_REF 
            FromXml(XmlScanner sr, out bool bScanEndTag)
        {
            var instance = new 
                DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERWRITE_CLASS_REF();
            bool bFound_DEST = false; bool bFound_S = false;
            bool bFound_T = false; bool bFound_BASE = false;
            bool bFound_BLUEPRINT_VALUE = false; 
            bool bFound_INDEX = false;
            // One attribute per pass. Matched names are consumed and read, while unmatched text
            // either ends the loop or is skipped, so order is free and unknown attributes are
            // ignored.
            for (;;)
            {
                sr.SkipWhitespace();
                // Sixteen characters are requested because the longest match reads a long at
                // character offset 12, covering characters 12 to 15.
                sr.EnsureCapacity(16);
                char* pcC = sr.CurrChars;
                sr.TagName = "DEST";
                // Several characters are read at once through pointer casts and compared by
                // subtraction against fixed constants. The OR of the differences is zero only when
                // all parts match, and the leading ushort test filters out non-matching text
                // before the wider reads.
                if (*(ushort*)(pcC + sr.CurrOffset + 1) == 69 && 
                    (*(long*)(pcC + sr.CurrOffset) - 23644254530502724L | 
                    (*(ushort*)(pcC + sr.CurrOffset + 4) - 61)) == 0)
                {
                    sr.CurrOffset += 5;
                    // A repeated attribute throws MultipleAttribute, because its found flag is
                    // already set.
                    if (bFound_DEST)
                        throw new XmlScanException(Error.MultipleAttribute, "DEST",
                            sr.CurrPos);
                    // The index returned by MatchEnumString is cast directly to the enum, so the
                    // table's order has to follow the enum values.
                    instance.m_DEST = (DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS__SUBTYPES_ENUM) 
                        sr.MatchEnumString(WRITE_CLASS_ENUM.strings);
                    bFound_DEST = true;
                    continue;
                }
                else
                {
                    sr.TagName = "S";
                    // One uint spans two characters, which matches the advance of 2.
                    if (*(uint*)(pcC + sr.CurrOffset) == 3997779)
                    {
                        sr.CurrOffset += 2;
                        if (bFound_S)
                            throw new XmlScanException(Error.MultipleAttribute, 
                                "S", sr.CurrPos);
                        instance.m_S = sr.MatchString();
                        bFound_S = true;
                        continue;
                    }
                    else
                    {
                        sr.TagName = "T";
                        if (*(uint*)(pcC + sr.CurrOffset) == 3997780)
                        {
                            sr.CurrOffset += 2;
                            if (bFound_T)
                                throw new XmlScanException(Error.MultipleAttribute, "T",
                                    sr.CurrPos);
                            instance.m_T = sr.MatchString();
                            bFound_T = true;
                            continue;
                        }
                        else
                        {
                            sr.TagName = "BASE";
                            if (*(ushort*)(pcC + sr.CurrOffset + 1) == 65 && 
                                (*(long*)(pcC + sr.CurrOffset) - 19422129879580738L | 
                                ((*(ushort*)(pcC + sr.CurrOffset + 4) - 61))) == 0)
                            {
                                sr.CurrOffset += 5;
                                if (bFound_BASE)
                                    throw new XmlScanException(Error.MultipleAttribute, 
                                        "BASE", sr.CurrPos);
                                instance.m_BASE = sr.MatchString();
                                bFound_BASE = true;
                                continue;
                            }
                            else
                            {
                                sr.TagName = "BLUEPRINT-VALUE";
                                // Four long reads at offsets 0, 4, 8 and 12 span 16 characters,
                                // which equals the advance of 16.
                                if (*(ushort*)(pcC + sr.CurrOffset + 1) == 76 && 
                                    (*(long*)(pcC + sr.CurrOffset) - 19422138470236226L |
                                    (*(long*)(pcC + sr.CurrOffset + 4) - 
                                    21955361721417808L) | (*(long*)(pcC + sr.CurrOffset + 8) - 
                                    18296242856329300L) | (*(long*)(pcC + sr.CurrOffset + 12) - 
                                    17170269937664076L)) == 0)
                                {
                                    sr.CurrOffset += 16;
                                    if (bFound_BLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.MultipleAttribute,
                                            "BLUEPRINT-VALUE", sr.CurrPos);
                                    instance.m_BLUEPRINT_VALUE = sr.MatchString();
                                    bFound_BLUEPRINT_VALUE = true;
                                    continue;
                                }
                                else
                                {
                                    sr.TagName = "INDEX";
                                    // A long and a uint span six characters, which matches the
                                    // advance of 6.
                                    if (*(ushort*)(pcC + sr.CurrOffset + 1) == 78 && 
                                        (*(long*)(pcC + sr.CurrOffset) - 19422065455923273 |
                                        (*(uint*)(pcC + sr.CurrOffset + 4) - 3997784)) == 0)
                                    {
                                        sr.CurrOffset += 6;
                                        if (bFound_INDEX)
                                            throw new XmlScanException(Error.MultipleAttribute,
                                                "INDEX", sr.CurrPos);
                                        instance.m_INDEX = sr.MatchString();
                                        bFound_INDEX = true;
                                        continue;
                                    }
                                    else 
                                    {
                                        // With no name matched, code 62, or 47 followed by 62,
                                        // ends the loop. Anything else is passed to SkipAttribute
                                        // and scanning continues.
                                        if (*(ushort*)(pcC + sr.CurrOffset) == 62 || 
                                            (*(ushort*)(pcC + sr.CurrOffset) == 47 &&
                                            *(ushort*)(pcC + sr.CurrOffset + 1) == 62))
                                            break;
                                        sr.SkipAttribute();
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            sr.TagName = null;
            // DEST is the only required attribute, and the error names the element type.
            if (!bFound_DEST)
                throw new XmlScanException(Error.MissingAttribute,
                    "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIERWRITE-CLASS-REF", 
                    sr.CurrPos);
            bScanEndTag = true;
            // Code 62 at the cursor is consumed and content is read. Otherwise MatchTagEnd's
            // result decides whether content follows, and false leaves Value null.
            if (*(ushort*)(sr.CurrChars + sr.CurrOffset) == 62)
                sr.CurrOffset += 1;
            else
                bScanEndTag = sr.MatchTagEnd();
            if (bScanEndTag)
            {
                // Value joins the text from ValAccText with the string SkipToEndTag returns; a
                // null part counts as empty in C# concatenation.
                string value = sr.ValAccText();
                instance.m_Value = value + sr.SkipToEndTag();
                sr.SkipWhitespace();
            }
            else
            {
                sr.SkipWhitespace();
            }
            return instance;
        }
    }
}
