/*
 * Converts a REFERENCE-CONDITIONREFERENCE-REF XML element to and from an object that holds an enum
 * DEST, text content and the S, T, BASE, BLUEPRINT-VALUE and INDEX attribute strings. ToXml calls
 * ToXml1, which first reserves writer space and then emits the start tag, the attributes, the
 * escaped content and the end tag. FromXml wraps a string in a scanner and passes it to FromXml1.
 * FromXml1 matches attribute names by comparing raw UTF-16 characters at the scanner's position,
 * rejects repeated attributes or a missing DEST, and then reads the content. Both public entry
 * points call QualityAssuranceHeader.AppendToNamespace1 before doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REFERENCE_CONDITIONREFERENCE_REF;
using System;
using System.Diagnostics.CodeAnalysis;



using XmlHelper = ValreRex.Xml.Helper;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class REFERENCE_CONDITIONREFERENCE_REF : ARRefBase
    {
        #region Fields

        /// <summary>
        /// Starts at the enum's default value of 0, which is the only value ToXml1 writes out by
        /// name. FromXml1 requires DEST to be present, so a parsed object always has this field set
        /// from the document.
        /// </summary>
        protected REFERENCE_TAILORING__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the start and end tags. When it is null, ToXml1 writes no content, and
        /// FromXml1 leaves it null when no end tag is scanned.
        /// </summary>
        protected string m_Value;

        #endregion

        #region Properties

        public REFERENCE_TAILORING__SUBTYPES_ENUM DEST
        {
            get
            {
                return (m_DEST);
            }

            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return (m_Value);
            }

            set
            {
                m_Value = value;
            }
        }

        #endregion

        #region Members

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            QualityAssuranceHeader.AppendToNamespace1();
            ToXml1(sbXml, sTag, sType);
            // Each element written through ToXml is followed by CRLF. ToXml1 writes no line break.
            sbXml.Append('\r', '\n');
        }

        #region ARRefB

        [SuppressMessage("Microsoft.Performance", "CA1809:AvoidExcessiveLocals")]
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each attribute string is counted at eight characters per character, plus fixed
            // markup counts. For example, tag "X" with only S="ab" set gives
            // 5+1+8+19+5+16+5+8+19+9+32+12 = 139.
            int nValueLength =
                5 + sTag.Length +
                8 + 19 +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
                32 + 12; // Note: Based on ">" + close tag including other chars
            sbXml.Expand((uint)nValueLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller expects a different type name.
            // This happens when the element stands in for a more general type.
            if (sType != "REFERENCE-CONDITIONREFERENCE-REF")
            {
                sbXml.Append(" xsi:type=\"REFERENCE-CONDITIONREFERENCE-REF\"");
            }

            sbXml.Append(" DEST=\"");
            {
                // A name is looked up only for numeric values below 1. Any other DEST value leaves
                // the attribute written as DEST="".
                if ((int)m_DEST < 1 )
                {
                    sbXml.AppendRaw(EnumNameTables.REFERENCE_TAILORING__SUBTYPES_ENUM_Names[(int)m_DEST]);
                }
            }
            sbXml.Append('"');

            // Each optional attribute is written only when its string is non-null. Every value
            // goes through AppendEscaped so that quotes and markup characters cannot break the
            // attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static REFERENCE_CONDITIONREFERENCE_REF FromXml(string sXml)
        {
            QualityAssuranceHeader.AppendToNamespace1();
            // The scanner is disposed once parsing returns. The end-tag flag from FromXml1 is not
            // used here.
            using (XmlScanner scanner = new XmlScanner(sXml, "REFERENCE-REF", false))
            {
                Boolean bScanEndTag;
                return (FromXml1(scanner, out bScanEndTag));
            }
        }

        internal unsafe static REFERENCE_CONDITIONREFERENCE_REF FromXml1(XmlScanner s, out Boolean bScanEndTag)
        {
            // Fields not found in the document keep their defaults.
            var o = new REFERENCE_CONDITIONREFERENCE_REF();

            // One flag per known attribute lets a second occurrence throw
            // ATTRIBUTE_UNIQUE_VIOLATION. DEST's flag is also checked after the loop.
            Boolean DEST__Seen = false;
            Boolean S_Seen = false;
            Boolean T_Seen = false;
            Boolean BASE_Seen = false;
            Boolean BLUEPRINT_VALUE_Seen = false;
            Boolean INDEX_Seen = false;

            while (true)
            {
                s.SetNameCode();

                // The widest test below reads 16 characters ahead as four 64-bit words, which
                // matches the 16 requested here.
                s.Expand(16);

                s.m_sAttributeName = "DEST";
                // The check of the second character cheaply rules out most names. After that, four
                // UTF-16 characters are read as one 64-bit word and subtracted from "DEST" packed
                // low-first, as they lie in little-endian memory. The difference is ORed with the
                // fifth character minus '='. The result is zero only when "DEST=" matches exactly.
                if
                (
                    s.m_pDocument[s.m_nDocumentPos + 1] == 'E' &&
                    ((*(UInt64*)(s.m_pDocument + s.m_nDocumentPos) - ((UInt64)'D' | (UInt64)'E' << 16 | (UInt64)'S' << 32 | (UInt64)'T' << 48)) | (UInt64)(uint)(s.m_pDocument[s.m_nDocumentPos + 4] - '=')) == 0
                )
                {
                    // Skips the five characters of "DEST=". The enum is the index of the value's
                    // name in the same table ToXml1 uses.
                    s.m_nDocumentPos += 5;
                    if (DEST__Seen == true)
                    {
                        throw new XmlScanException(XmlHelper.Error.ATTRIBUTE_UNIQUE_VIOLATION, "DEST", s.CharacterPosition);
                    }
                    o.m_DEST = (REFERENCE_TAILORING__SUBTYPES_ENUM)s.SearchNameCodeInEnum(EnumNameTables.REFERENCE_TAILORING__SUBTYPES_ENUM_Names);
                    DEST__Seen = true;
                    continue;
                }

                s.m_sAttributeName = "S";
                // "S=" is two UTF-16 characters, so one 32-bit read compares both at once.
                if (*(UInt32*)(s.m_pDocument + s.m_nDocumentPos) == ((UInt32)'S' | (UInt32)'=' << 16))
                {
                    s.m_nDocumentPos += 2;
                    if (S_Seen == true)
                    {
                        throw new XmlScanException(XmlHelper.Error.ATTRIBUTE_UNIQUE_VIOLATION, "S", s.CharacterPosition);
                    }
                    o.m_S = s.NextAttributeValue();
                    S_Seen = true;
                    continue;
                }

                s.m_sAttributeName = "T";
                if (*(UInt32*)(s.m_pDocument + s.m_nDocumentPos) == ((UInt32)'T' | (UInt32)'=' << 16))
                {
                    s.m_nDocumentPos += 2;
                    if (T_Seen == true)
                    {
                        throw new XmlScanException(XmlHelper.Error.ATTRIBUTE_UNIQUE_VIOLATION, "T", s.CharacterPosition);
                    }
                    o.m_T = s.NextAttributeValue();
                    T_Seen = true;
                    continue;
                }

                s.m_sAttributeName = "BASE";
                // BASE and BLUEPRINT-VALUE both begin with 'B', so the second character ('A' or
                // 'L') decides which test can match.
                if
                (
                    s.m_pDocument[s.m_nDocumentPos + 1] == 'A' &&
                    ((*(UInt64*)(s.m_pDocument + s.m_nDocumentPos) - ((UInt64)'B' | (UInt64)'A' << 16 | (UInt64)'S' << 32 | (UInt64)'E' << 48)) | (UInt64)(uint)(s.m_pDocument[s.m_nDocumentPos + 4] - '=')) == 0
                )
                {
                    s.m_nDocumentPos += 5;
                    if (BASE_Seen == true)
                    {
                        throw new XmlScanException(XmlHelper.Error.ATTRIBUTE_UNIQUE_VIOLATION, "BASE", s.CharacterPosition);
                    }
                    o.m_BASE = s.NextAttributeValue();
                    BASE_Seen = true;
                    continue;
                }

                s.m_sAttributeName = "BLUEPRINT-VALUE";
                // Reads the 16 characters of "BLUEPRINT-VALUE=" as four 64-bit words at character
                // offsets 0, 4, 8 and 12. Any nonzero difference makes the OR nonzero.
                if
                (
                    s.m_pDocument[s.m_nDocumentPos + 1] == 'L' &&
                    ((
                        (*(UInt64*)(s.m_pDocument + s.m_nDocumentPos) - ((UInt64)'B' | (UInt64)'L' << 16 | (UInt64)'U' << 32 | (UInt64)'E' << 48)) | 
                        (*(UInt64*)(s.m_pDocument + s.m_nDocumentPos + 4) - ((UInt64)'P' | (UInt64)'R' << 16 | (UInt64)'I' << 32 | (UInt64)'N' << 48)) |
                        (*(UInt64*)(s.m_pDocument + s.m_nDocumentPos + 8) - ((UInt64)'T' | (UInt64)'-' << 16 | (UInt64)'V' << 32 | (UInt64)'A' << 48)) |
                        (*(UInt64*)(s.m_pDocument + s.m_nDocumentPos + 12) - ((UInt64)'L' | (UInt64)'U' << 16 | (UInt64)'E' << 32 | (UInt64)'=' << 48))
                    ) == 0)
                )
                {
                    s.m_nDocumentPos += 16;
                    if (BLUEPRINT_VALUE_Seen == true)
                    {
                        throw new XmlScanException(XmlHelper.Error.ATTRIBUTE_UNIQUE_VIOLATION, "BLUEPRINT-VALUE", s.CharacterPosition);
                    }
                    o.m_BLUEPRINT_VALUE = s.NextAttributeValue();
                    BLUEPRINT_VALUE_Seen = true;
                    continue;
                }

                s.m_sAttributeName = "INDEX";
                // "INDEX=" is six characters, checked as one 64-bit word for "INDE" and one 32-bit
                // word for "X=".
                if
                (
                    s.m_pDocument[s.m_nDocumentPos + 1] == 'N' &&
                    ((
                        (*(UInt64*)(s.m_pDocument + s.m_nDocumentPos) - ((UInt64)'I' | (UInt64)'N' << 16 | (UInt64)'D' << 32 | (UInt64)'E' << 48)) |
                        (UInt64)(*(UInt32*)(s.m_pDocument + s.m_nDocumentPos + 4) - ((UInt32)'X' | (UInt32)'=' << 16))
                    ) == 0)
                )
                {
                    s.m_nDocumentPos += 6;
                    if (INDEX_Seen == true)
                    {
                        throw new XmlScanException(XmlHelper.Error.ATTRIBUTE_UNIQUE_VIOLATION, "INDEX", s.CharacterPosition);
                    }
                    o.m_INDEX = s.NextAttributeValue();
                    INDEX_Seen = true;
                    continue;
                }

                // Either '>' or "/>" ends the attribute list. Any other name that matched none of
                // the tests above is consumed by GetAnyAttribute, and the loop continues.
                if
                (
                    s.m_pDocument[s.m_nDocumentPos] == '>' ||
                    s.m_pDocument[s.m_nDocumentPos] == '/' && s.m_pDocument[s.m_nDocumentPos + 1] == '>'
                )
                {
                    break; // tag end
                }
                
                s.GetAnyAttribute(); // additional attributes
            }

            s.m_sAttributeName = null;

            // DEST is the only attribute that must be present. The error names the element type,
            // not the attribute.
            if (DEST__Seen == false)
            {
                throw new XmlScanException(XmlHelper.Error.MANDATORY_ATTRIBUTE_MISSING, "REFERENCE-CONDITIONREFERENCE-REF", s.CharacterPosition);
            }

            bScanEndTag = true;
            // A plain '>' means content and an end tag follow. For "/>", SearchTagEnd decides
            // whether there is an end tag to scan.
            if (s.m_pDocument[s.m_nDocumentPos] == '>')
            {
                s.m_nDocumentPos += 1;
            }
            else
            {
                bScanEndTag = s.SearchTagEnd();
            }
                
            if (bScanEndTag == true)
            {
                string sFilter = s.Filter();
                // The content is built from Filter's result joined with Lookahead's result.
                o.m_Value = string.Concat(sFilter, s.Lookahead()); // <V ... >...</V>
                s.SetNameCode();
            }
            else
            {
                s.SetNameCode();
            }

            return (o);
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// FromXml1 creates each instance through this constructor, so a new object starts with
        /// DEST at 0 and every string null.
        /// </summary>
        public REFERENCE_CONDITIONREFERENCE_REF() // Note: Needed by generic XML serializer
        {
        }

        #endregion
    }
}
