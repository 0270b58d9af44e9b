/*
 * Maps one XML element and its attributes to and from a partial reference class whose DEST enum
 * and text Value are declared here, with the other string attributes read and written through
 * inherited fields. ToXml and WriteXml build the element on an XmlStreamWriter: a start tag with
 * an optional xsi:type, DEST, and any non-null optional attributes, then the escaped text and an
 * end tag. FromXml opens a scanner on a string and hands it to ReadXml. ReadXml reads attributes
 * in any order, rejecting duplicates and a missing DEST, and then reads the element text into
 * Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCREQUEST_EMISSION_RELATED_DTC_CLASS_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class
        DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCREQUEST_EMISSION_RELATED_DTC_CLASS_REF : ARRefBase
    {
        #region fields

        protected DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS__SUBTYPES_ENUM m_DEST;

        protected string m_Value;

        #endregion

        public DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        public string Value { get { return m_Value; } set { m_Value = value; } }

        #region
        /// <summary>
        /// Writes the element and then a CRLF, so each element produced through this entry point
        /// ends its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            PART.LastCalled();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Used directly when this element is nested in a larger document, because it writes no
        /// trailing line break.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room up front: a fixed count for the tag text plus eight characters for
            // each character of every non-null optional string. With sTag "X" and all optional
            // strings null, the sum is 5+1+8+45+5+5+8+19+9+77+12 = 194.
            int lenEstimated = 5 + sTag.Length + 8 + 45 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 77 + 12;
            sbXml.EnsureCapacity((uint)lenEstimated);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type name.
            if (sType != "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTCREQUEST-EMISSION-RELATED-DTC-CLASS-REF") sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTCREQUEST-EMISSION-RELATED-DTC-CLASS-REF\"");

            sbXml.Append(" DEST=\"");
            // A name is written only for an enum value below 1; any other value leaves DEST as an
            // empty quoted string.
            if ((int)m_DEST < 1) sbXml.AppendName(XmlConstants.EnumNames.DtcClassSubtypes[(int)m_DEST]);

            sbXml.Append('"');
            // Each optional attribute is omitted entirely when its field is null, and an empty
            // string still writes the attribute.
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
            // A null Value gives an element with no text between its start and end tags.
            if (m_Value != null) sbXml.AppendEscaped(m_Value);

            sbXml.WriteEndTag(sTag);
        }

        public static
            DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCREQUEST_EMISSION_RELATED_DTC_CLASS_REF
            FromXml(string sXml)
        {
            PART.LastCalled();
            using (XmlScanner xmlScanner =
                   new XmlScanner(sXml, "REQUEST-EMISSION-RELATED-DTC-CLASS-REF", false))
            {
                // The flag that reports whether element content follows is discarded, because the
                // parsed object is all this caller returns.
                return ReadXml(xmlScanner, out bool _);
            }
        }

        internal static unsafe DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCREQUEST_EMISSION_RELATED_DTC_CLASS_REF ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCREQUEST_EMISSION_RELATED_DTC_CLASS_REF 
                result = new DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCREQUEST_EMISSION_RELATED_DTC_CLASS_REF();
            // One flag per attribute records whether it was already seen, so a repeat raises
            // Err0029 rather than overwriting the earlier value.
            bool hasDest = false;
            bool hasS = false;
            bool hasT = false;
            bool hasBase = false;
            bool hasBlueprintValue = false;
            bool hasIndex = false;
            while (true)
            {
                s.SkipWhitespace();
                // Ensures that at least 16 characters are readable at the cursor, because the
                // longest test below reads four longs, covering characters 0 through 15.
                s.EnsureCapacity(16u);
                char* p = (char*)s.Buffer + s.Position;
                s.CurrentAttribute = "DEST";
                // A single character is checked first as a cheap filter. Then four characters are
                // compared as one long, and the fifth must be '='. On a match, the cursor moves
                // past all five characters.
                if (p[1] == 'E' && (*(long*)p - 23644254530502724L | (long)(p[4] - '=')) == 0L)
                {
                    s.Position += 5U;
                    if (hasDest)
                        throw new XmlScanException(Error.Err0029, nameof(DEST), s.Location);
                    result.m_DEST = (DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS__SUBTYPES_ENUM)s.ReadEnumAttribute(XmlConstants.EnumNames.DtcClassSubtypes);
                    hasDest = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                // Two characters are compared as one uint, so a longer name that begins with the
                // same character does not match.
                if (*(uint*)p == 3997779U)
                {
                    s.Position += 2U;
                    if (hasS)
                        throw new XmlScanException(Error.Err0029, "S", s.Location);
                    result.m_S = s.ReadAttributeValue();
                    hasS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)p == 3997780U)
                {
                    s.Position += 2U;
                    if (hasT)
                        throw new XmlScanException(Error.Err0029, "T", s.Location);
                    result.m_T = s.ReadAttributeValue();
                    hasT = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                if (p[1] == 'A' && (*(long*)p - 19422129879580738L | (long)(p[4] - '=')) == 0L)
                {
                    s.Position += 5U;
                    if (hasBase)
                        throw new XmlScanException(Error.Err0029, "BASE", s.Location);
                    result.m_BASE = s.ReadAttributeValue();
                    hasBase = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // Compares sixteen characters as four longs after a one-character filter, and
                // OR-ing the differences means that any mismatch leaves a non-zero result.
                if (p[1] == 'L' && (*(long*)p - 19422138470236226L | *(long*)(p + 4) - 21955361721417808L | *(long*)(p + 8) - 18296242856329300L | *(long*)(p + 12) - 17170269937664076L) == 0L)
                {
                    s.Position += 16U;
                    if (hasBlueprintValue)
                        throw new XmlScanException(Error.Err0029, "BLUEPRINT-VALUE", s.Location);
                    result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    hasBlueprintValue = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                if (p[1] == 'N' && (*(long*)p - 19422065455923273L | (long)(*(uint*)(p + 4) - 3997784U)) == 0L)
                {
                    s.Position += 6U;
                    if (hasIndex)
                        throw new XmlScanException(Error.Err0029, "INDEX", s.Location);
                    result.m_INDEX = s.ReadAttributeValue();
                    hasIndex = true;
                    continue;
                }
                // The loop ends only at '>' or '/>', and an unmatched attribute is skipped so that
                // unknown attributes do not stop parsing.
                if (p[0] == '>' || p[0] == '/' && p[1] == '>')
                    break;
                s.SkipUnknownAttribute();
            }
            s.CurrentAttribute = null;
            // DEST is the only required attribute; the others stay null when absent.
            if (!hasDest)
                throw new XmlScanException(Error.Err0008, "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTCREQUEST-EMISSION-RELATED-DTC-CLASS-REF", s.Location);
            bScanEndTag = true;
            // The cursor is still on the '>' or '/' that ended the loop, so '>' means content
            // follows and anything else is left to ReadTagClose to decide.
            if (*((char*)s.Buffer + s.Position) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ReadTagClose();
            }
            if (bScanEndTag)
            {
                string value = s.ReadText();
                // The element text is built from the text read first plus the remainder up to the
                // end tag, joined into one string.
                result.m_Value = string.Concat(value, s.ReadTextToEndTag());
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return result;
        }
        #endregion
    }
}
