/*
 * Converts a SECURITY-EVENT-MAPPINGPROCESS-REF element to and from XML text. ToXml hands off to
 * ToXmlStartTag and then adds a line break. ToXmlStartTag writes the start tag with the DEST, S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, then the escaped text value, then the end tag.
 * FromXml opens an XmlScanner on a string and passes it to
 * SECURITY_EVENT_MAPPINGPROCESS_REF_FromXml, which a parent parser can also call on a shared
 * scanner. The reader matches attribute names by comparing packed characters through unsafe
 * pointers, rejects repeated attributes, requires DEST, and passes any other attribute to the
 * scanner's common-attribute handling.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_MAPPINGPROCESS_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// PROCESS-REF
    public partial class SECURITY_EVENT_MAPPINGPROCESS_REF : ARRefBase
    {
        /// <summary>
        /// Stuff that belongs to DEST
        /// <summary>
        protected PROCESS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// The enumerator for DEST
        /// </summary>
        public PROCESS__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value;
            }
        }


        /// <summary>
        /// Stuff that belongs to VALUE
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// Get or set the value of attribute  VALUE
        /// <summary>
        public string Value
        {
            // Value holds the element's text content: ToXmlStartTag writes it escaped between the
            // start and end tags, and the reader fills it from the content after the start tag.
            get { return m_Value; }
            set { m_Value = value; }
        }


        /// <summary>
        /// Start tag for SECURITY_EVENT_MAPPINGPROCESS_REF
        /// </summary>
        /// <param name="sbXml">Xml stream</param>
        /// <param name="sTag">Tag of this</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Hints.aPrioriHints();
            // Fragment that belongs to start tag <SECURITY-EVENT-MAPPINGPROCESS-REF>
            ToXmlStartTag(sbXml, sTag, sType);
            // Fragment that belongs to </SECURITY-EVENT-MAPPINGPROCESS-REF>
            sbXml.Append("\r\n");
        }
        /// <summary>
        /// Start tag for SECURITY_EVENT_MAPPINGPROCESS_REF
        /// </summary>
        /// <param name="sbXml">Xml stream</param>
        /// <param name="sTag">Tag of this</param>
        internal void ToXmlStartTag(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fragment that belongs to start tag <SECURITY-EVENT-MAPPINGPROCESS-REF>
            uint uiCapacity = (uint)(5+sTag.Length+8+7+5+(m_S == null ? 0 : m_S.Length*8)+5+(m_T == null ? 0 : m_T.Length*8)+8+(m_BASE == null ? 0 : m_BASE.Length*8)+19+(m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length*8)+9+(m_INDEX == null ? 0 : m_INDEX.Length*8)+33+12);
            // The capacity estimate counts the tag length, fixed widths for the markup, and eight
            // units per character of each non-null string attribute. CheckCapacity gets this total
            // before any writing starts.
            sbXml.CheckCapacity(uiCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the type the caller expects differs from
            // this element's own type, so a reader can tell which type was written.
            if (sType != "SECURITY-EVENT-MAPPINGPROCESS-REF")
            {
                sbXml.Append(" xsi:type=\"SECURITY-EVENT-MAPPINGPROCESS-REF\"");
            }
            // DEST is always written, even when it has no string, because the reader throws
            // NecessaryAttributeNotFound when DEST is absent.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendEnumString(EnumTable.PROCESS__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when its field is non-null, and its value is
            // escaped. A null field therefore round-trips as null.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // A null Value writes nothing between the tags, but the reader rebuilds Value by
            // string concatenation, so a null value may come back as a non-null string.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
        
            // Fragment that belongs to </SECURITY-EVENT-MAPPINGPROCESS-REF>
            sbXml.AppendEndTag(sTag);
        }


        /// <summary>
        /// Generate object of  SECURITY_EVENT_MAPPINGPROCESS_REF
        /// </summary>
        /// <param name="sXml">Xml string</param>
        public static SECURITY_EVENT_MAPPINGPROCESS_REF FromXml(string sXml)
        {
            Hints.aPrioriHints();
            // The scanner is created for the tag PROCESS-REF and disposed by the using block. The
            // end-tag flag returned by the worker is not used here.
            using (XmlScanner s = new XmlScanner(sXml, "PROCESS-REF"/* Tag of the element */, false))
            {
                bool bScanEndTag;
                return SECURITY_EVENT_MAPPINGPROCESS_REF_FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// From xml
        /// </summary>
        /// <param name="s">Xml scanner</param>
        /// <param name="bScanEndTag">If the corresponding end tag not yet found</param>
        internal static SECURITY_EVENT_MAPPINGPROCESS_REF SECURITY_EVENT_MAPPINGPROCESS_REF_FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SECURITY_EVENT_MAPPINGPROCESS_REF valueObject = new SECURITY_EVENT_MAPPINGPROCESS_REF();
            unsafe
            {
                // One flag per attribute records whether it has already been read. A second
                // occurrence throws AttributeAlreadyRead instead of overwriting the first value.
                bool bDEST = false; // DEST
                bool bS = false; // S
                bool bT = false; // T
                bool bBASE = false; // BASE
                bool bBLUEPRINT_VALUE = false; // BLUEPRINT-VALUE
                bool bINDEX = false; // INDEX
                // Each pass identifies at most one attribute at the current position. The loop
                // exits only at a start-tag terminator, and anything unmatched goes to
                // ScanForAttributesCommonAttributes.
                while (true)
                {
                    s.SkipWhiteSpace();
                    // The longest name test below reads 16 characters (BLUEPRINT-VALUE, as four
                    // 8-byte words at offsets 0, 4, 8 and 12), so 16 characters must be present
                    // before any test runs.
                    s.CheckPresenceOfChars(16);
                    // The attribute name is set before each test, so a scan error raised while
                    // reading that attribute's value is reported against it.
                    s.curScanErrorAttributeName_ = "DEST";
                    // A single character is checked first as a cheap filter. The differences
                    // between the packed text and the constants are then OR-ed together, and the
                    // result is zero only when every part matches. On a match the position moves 5
                    // characters past the name prefix.
                    if (s.GetAtUnsafe(s.uiCurPosition + 1) == 69 && (*(long*)(s.pcStr + s.uiCurPosition) - 23644254530502724L | (long)(uint)(s.GetAtUnsafe(s.uiCurPosition + 4) - 61)) == 0L)
                    {
                        s.uiCurPosition += 5;
                        if (bDEST)
                        {
                            throw new XmlScanException(Error.AttributeAlreadyRead, "DEST", s.sSource);
                        }
                        // DEST is read as an index into the same enum table that ToXmlStartTag
                        // uses to write it.
                        valueObject.m_DEST = (PROCESS__SUBTYPES_ENUM)s.EnumFromXml(EnumTable.PROCESS__SUBTYPES_ENUM);
                        bDEST = true;
                    }
                    else
                    {
                        s.curScanErrorAttributeName_ = "S";
                        // S and T are short enough to compare as one 4-byte read covering 2
                        // characters, and a match moves the position by 2.
                        if (*(uint*)(s.pcStr + s.uiCurPosition) == 3997779u)
                        {
                            s.uiCurPosition += 2;
                            if (bS)
                            {
                                throw new XmlScanException(Error.AttributeAlreadyRead, "S", s.sSource);
                            }
                            valueObject.m_S = s.string__FromXml();
                            bS = true;
                        }
                        else
                        {
                            s.curScanErrorAttributeName_ = "T";
                            if (*(uint*)(s.pcStr + s.uiCurPosition) == 3997780u)
                            {
                                s.uiCurPosition += 2;
                                if (bT)
                                {
                                    throw new XmlScanException(Error.AttributeAlreadyRead, "T", s.sSource);
                                }
                                valueObject.m_T = s.string__FromXml();
                                bT = true;
                            }
                            else
                            {
                                s.curScanErrorAttributeName_ = "BASE";
                                if (s.GetAtUnsafe(s.uiCurPosition + 1) == 65 && (*(long*)(s.pcStr + s.uiCurPosition) - 19422129879580738L | (long)(uint)(s.GetAtUnsafe(s.uiCurPosition + 4) - 61)) == 0L)
                                {
                                    s.uiCurPosition += 5;
                                    if (bBASE)
                                    {
                                        throw new XmlScanException(Error.AttributeAlreadyRead, "BASE", s.sSource);
                                    }
                                    valueObject.m_BASE = s.string__FromXml();
                                    bBASE = true;
                                }
                                else
                                {
                                    s.curScanErrorAttributeName_ = "BLUEPRINT-VALUE";
                                    // BLUEPRINT-VALUE needs four 8-byte comparisons, all OR-ed
                                    // into one zero test, and a match moves the position by 16.
                                    if (s.GetAtUnsafe(s.uiCurPosition + 1) == 76 && (*(long*)(s.pcStr + s.uiCurPosition) - 19422138470236226L | *(long*)(s.pcStr + s.uiCurPosition + 4) - 21955361721417808L | *(long*)(s.pcStr + s.uiCurPosition + 8) - 18296242856329300L | *(long*)(s.pcStr + s.uiCurPosition + 12) - 17170269937664076L) == 0L)
                                    {
                                        s.uiCurPosition += 16;
                                        if (bBLUEPRINT_VALUE)
                                        {
                                            throw new XmlScanException(Error.AttributeAlreadyRead, "BLUEPRINT-VALUE", s.sSource);
                                        }
                                        valueObject.m_BLUEPRINT_VALUE = s.string__FromXml();
                                        bBLUEPRINT_VALUE = true;
                                    }
                                    else
                                    {
                                        s.curScanErrorAttributeName_ = "INDEX";
                                        // INDEX is compared as one 8-byte and one 4-byte read
                                        // covering 6 characters, so a match moves the position by
                                        // 6.
                                        if (s.GetAtUnsafe(s.uiCurPosition + 1) == 78 && (*(long*)(s.pcStr + s.uiCurPosition) - 19422065455923273L | (long)(*(uint*)(s.pcStr + s.uiCurPosition + 4) - 3997784u)) == 0L)
                                        {
                                            s.uiCurPosition += 6;
                                            if (bINDEX)
                                            {
                                                throw new XmlScanException(Error.AttributeAlreadyRead, "INDEX", s.sSource);
                                            }
                                            valueObject.m_INDEX = s.string__FromXml();
                                            bINDEX = true;
                                        }
                                        else
                                        {
                                            // The two start-tag terminators tested here end the
                                            // attribute loop. Any other text is handed to the
                                            // common-attribute scanner, and the loop continues.
                                            if (s.GetAtUnsafe(s.uiCurPosition) == 62 || s.GetAtUnsafe(s.uiCurPosition) == 47 && s.GetAtUnsafe(s.uiCurPosition + 1) == 62)
                                            {
                                                break;
                                            }
                                            s.ScanForAttributesCommonAttributes();
                                        }
                                    }
                                }
                            }
                        }
                    }
                } // while Repetitions
                // The attribute name is cleared so that later errors are not blamed on the last
                // attribute tested.
                s.curScanErrorAttributeName_ = null;
                // DEST is the only attribute this reader requires. The others stay null when they
                // are absent.
                if (!bDEST)
                {
                    throw new XmlScanException(Error.NecessaryAttributeNotFound, "SECURITY-EVENT-MAPPINGPROCESS-REF", s.sSource);
                }
                // Check the presence of the end tag and move the current scan position to the next char
                bScanEndTag = true;
                // If the start tag ends with the single terminator character, content follows and
                // the position moves past it. Otherwise FindAttributeEndTag decides whether there
                // is content to scan.
                if (s.GetAtUnsafe(s.uiCurPosition) == 62)
                {
                    s.uiCurPosition += 1;
                }
                else
                {
                    bScanEndTag = s.FindAttributeEndTag();
                }
                // Scan the fields if we have not fond an end tag
                if (bScanEndTag)
                {
                    // Value is built from the text returned by ScannOf_STARTC_DATA_ followed by
                    // the content string, so both parts are kept in one field.
                    string saVALUE = s.ScannOf_STARTC_DATA_();
                    valueObject.m_Value = saVALUE + s.ContentString__FromXml();
                    s.SkipWhiteSpace();
                }
                else
                {
                    s.SkipWhiteSpace();
                }
            }
            // The new object is returned whether or not content was scanned. The caller receives
            // bScanEndTag so it knows whether it must still consume the end tag.
            return valueObject;
        }
    } // class SECURITY_EVENT_MAPPINGPROCESS_REF
} // namespace
