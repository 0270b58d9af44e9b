/*
 * Writes and reads two XML element types: a container holding a list of SHORT-NAME-FRAGMENT
 * children, and a reference element with a required DEST enum attribute, optional string
 * attributes and a text value. Writing goes through ToXml, which calls ToXmlInternal and then
 * appends a CRLF. Reading goes through the static FromXml, which wraps the input string in an
 * XmlScanner and calls FromXmlInternal. Each FromXmlInternal works on a scanner shared with parent
 * and child parsers: it starts with the cursor just after the element name and moves it over
 * attributes and content. Tag and attribute names are matched by reading several characters at
 * once through pointer casts over s.Str.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child element is parsed, so a container read without children
        /// keeps a null list. Entries keep document order.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        #region Properties
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        #endregion

        #region ToXml
        /// <summary>
        /// Public entry point. The trailing CRLF is written only here, so a parent that calls
        /// ToXmlInternal directly decides its own line breaks.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Use.Utils();

            ToXmlInternal(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // The count passed grows with the tag length, so a longer caller-supplied tag name is
            // reflected in it.
            sbXml.Advance((uint)(5 + sTag.Length));
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');

            #region Sub-elements
            // A null list and an empty list both produce only the opening and closing container
            // tags. Null entries inside the list are skipped rather than written as empty
            // elements.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT x in m_SHORT_NAME_FRAGMENT)
                {
                    if (x != null)
                    {
                        // The same name is passed as both tag and type, so the child never needs
                        // to emit an xsi:type attribute for these entries.
                        x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            #endregion

            sbXml.AddEndTag(sTag);
        }

        #endregion

        #region FromXml

        /// <summary>
        /// The scanner is disposed by the using block even when parsing throws. The end-tag flag
        /// returned by FromXmlInternal is discarded here.
        /// </summary>
        public static DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Use.Utils();

            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXmlInternal(s, out var unused);
            }
        }

        /// <summary>
        /// Expects the cursor right after the element name, on either '&gt;' or the first
        /// attribute. bScanEndTag reports to the caller whether the element has content to read.
        /// False means the element had no content, and this method does not consume its own closing
        /// tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS v = new DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.Str[s.Cursor] == '>')
            {
                ++s.Cursor;
            }
            else
            {
                // Scan attributes.
                bScanEndTag = s.ScanAttributes();
            }

            if (bScanEndTag)
            {
                // Scan the sub-elements.
                s.ElementStackIndex++;
                // Pushes the expected child name for the duration of the loop. The matching pop
                // comes after the loop, so the stack index is restored on normal exit but not when
                // a child parse throws.
                s.ElementStack[s.ElementStackIndex] = "SHORT-NAME-FRAGMENT";
                // Repeats once per SHORT-NAME-FRAGMENT child and stops at the first position that
                // is not such a start tag, for example the container's own end tag, leaving it for
                // the caller.
                while (true)
                {
                    s.ScanWhitespace();
                    s.AdvanceWithLessThan(21);
                    // <SHORT-NAME-FRAGMENT>
                    if (s.Str[s.Cursor] != '<' || s.Str[s.Cursor + 1] != 'S' || *(long*)(s.Str + s.Cursor + 1) != 23081287397408851L || *(long*)(s.Str + s.Cursor + 5) != 18296208496590932L || *(long*)(s.Str + s.Cursor + 9) != 19703441647796301L || *(long*)(s.Str + s.Cursor + 13) != 21673878153658450L || *(uint*)(s.Str + s.Cursor + 17) != 5111877u || s.Str[s.Cursor + 19] != 'T' || !s.ElementIsMatchingEndTag(20))
                        break;

                    // Skips '<' plus the 19 characters of "SHORT-NAME-FRAGMENT", which leaves the
                    // cursor where the child parser expects it: on '>' or its attributes.
                    s.Cursor += 20;

                    if (v.m_SHORT_NAME_FRAGMENT == null)
                    {
                        v.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    // The child parser consumes the child's attributes and value. Its end-tag flag
                    // decides whether this loop must still consume "</SHORT-NAME-FRAGMENT>".
                    v.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bool bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        // Scan end tag @"SHORT-NAME-FRAGMENT"
                        s.AdvanceWithLessThan(22);
                        // </SHORT-NAME-FRAGMENT>
                        if (*(uint*)(s.Str + s.Cursor) != 3080252u || *(long*)(s.Str + s.Cursor + 2) != 23081287397408851L || *(long*)(s.Str + s.Cursor + 6) != 18296208496590932L || *(long*)(s.Str + s.Cursor + 10) != 19703441647796301L || *(long*)(s.Str + s.Cursor + 14) != 21673878153658450L || *(uint*)(s.Str + s.Cursor + 18) != 5111877u || s.Str[s.Cursor + 20] != 'T')
                        {
                            // A mismatch is reported by the scanner's error helper. The cursor is
                            // still advanced afterwards, so scanning only stops if that helper
                            // throws.
                            s.ErrorElementEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        // Skips "</" plus the 19-character name, so the next character must be the
                        // closing '>'.
                        s.Cursor += 21; // </SHORT-NAME-FRAGMENT> 
                        if (s.Str[s.Cursor] == '>')
                        {
                            ++s.Cursor;
                        }
                        else
                        {
                            s.ErrorGreaterThan();
                        }
                    }
                }
                if (v.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops the spare capacity left by repeated Add calls once the child count is
                    // final.
                    v.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.ElementStackIndex--;
                s.ScanWhitespace();
            }
            else
            {
                // no sub-elements, no value
                s.ScanWhitespace();
            }
            return v;
        }

        #endregion

    } // class DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS


    public partial class DIAGNOSTIC_REQUEST_UPLOAD_CLASSACCESS_PERMISSION_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: FromXmlInternal throws if DEST is absent. A newly constructed
        /// instance holds the enum's default value.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. It stays null when the parsed element had no content.
        /// </summary>
        protected string m_Value;

        #region Properties
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        #region ToXml
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Use.Utils();

            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Total is fixed overhead plus eight times each non-null optional string's length.
            // With the tag "ACCESS-PERMISSION-REF" (21 characters) and all optionals null, it is
            // 5+21+8+28+5+5+8+19+9+52+12 = 172. A 3-character BASE would add 24.
            sbXml.Advance((uint)(5 + sTag.Length + 8 + 28 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 52 + 12));

            sbXml.Add('<');
            sbXml.Add(sTag);
            if (sType != "DIAGNOSTIC-REQUEST-UPLOAD-CLASSACCESS-PERMISSION-REF") // We only need to add the extra "xsi:type" if it is different from what would be deduced from the schema.
            {
                sbXml.Add(" xsi:type=\"DIAGNOSTIC-REQUEST-UPLOAD-CLASSACCESS-PERMISSION-REF\"");
            }
            sbXml.Add(" DEST=\"");
            // The enum value is used as an index into the label table only inside this range
            // check. Outside it, DEST is written as an empty attribute value.
            if ((int)m_DEST < 1)
            { sbXml.AddRaw(StringConversionTables.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_LABELS[(int)m_DEST]); }
            sbXml.Add('"');

            // Each optional attribute is written only when non-null, in the fixed order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX. Values are XML-escaped.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddXmlEscapedATTValue(m_S);
                sbXml.Add('"');
            }

            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddXmlEscapedATTValue(m_T);
                sbXml.Add('"');
            }

            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddXmlEscapedATTValue(m_BASE);
                sbXml.Add('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddXmlEscapedATTValue(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddXmlEscapedATTValue(m_INDEX);
                sbXml.Add('"');
            }

            sbXml.Add('>');
            if (m_Value != null)
            {
                sbXml.AddXmlEscapedATTValue(m_Value);
            }

            sbXml.AddEndTag(sTag);
        }

        #endregion

        #region FromXml
        public static DIAGNOSTIC_REQUEST_UPLOAD_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
        {
            Use.Utils();

            using (XmlScanner s = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                return FromXmlInternal(s, out var unused);
            }
        }


        /// <summary>
        /// Attributes may appear in any order. Each pass of the loop consumes one attribute and
        /// restarts, until '&gt;' or '/&gt;' is reached.
        /// </summary>
        internal static unsafe DIAGNOSTIC_REQUEST_UPLOAD_CLASSACCESS_PERMISSION_REF FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_UPLOAD_CLASSACCESS_PERMISSION_REF v = new DIAGNOSTIC_REQUEST_UPLOAD_CLASSACCESS_PERMISSION_REF();

            // 1. Parse attributes.
            bool bHasDEST = false;
            // One flag per attribute, so a repeated attribute throws AttributeSeenMoreThanOnce
            // instead of silently overwriting the first value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBASE = false;
            bool bHasBLUEPRINT_VALUE = false;
            bool bHasINDEX = false;

            while (true)
            {
                s.ScanWhitespace();
                s.AdvanceWithLessThan(16);

                s.mStopAt = "DEST";
                // The single-character test runs first. Because of short-circuit evaluation, the
                // wider reads happen only when it matches. The final check requires '=' right
                // after the name, so a longer name sharing the prefix does not match.
                if (s.Str[s.Cursor + 1] == 'E' && *(long*)(s.Str + s.Cursor) == 23644254530502724L && s.Str[s.Cursor + 4] == '=')
                {
                    // Skips "DEST=" (4 name characters plus '='), leaving the cursor on the quoted
                    // value.
                    s.Cursor += 5;
                    // Scan attribute "DEST".
                    if (bHasDEST)
                    {
                        throw new XmlScanException(Error.AttributeSeenMoreThanOnce, "DEST", s.Position);
                    }
                    v.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ScanEnum(StringConversionTables.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_LABELS);
                    bHasDEST = true;

                    continue;
                }

                s.mStopAt = "S";
                if (*(uint*)(s.Str + s.Cursor) == 3997779u)
                {
                    // Skips the one-character name and '='.
                    s.Cursor += 2;
                    // Scan attribute "S".
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.AttributeSeenMoreThanOnce, "S", s.Position);
                    }
                    v.m_S = s.ScanAttributeString();
                    bHasS = true;

                    continue;
                }

                s.mStopAt = "T";
                if (*(uint*)(s.Str + s.Cursor) == 3997780u)
                {
                    s.Cursor += 2;
                    // Scan attribute "T".
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.AttributeSeenMoreThanOnce, "T", s.Position);
                    }
                    v.m_T = s.ScanAttributeString();
                    bHasT = true;

                    continue;
                }

                s.mStopAt = "BASE";
                if (s.Str[s.Cursor + 1] == 'A' && *(long*)(s.Str + s.Cursor) == 19422129879580738L && s.Str[s.Cursor + 4] == '=')
                {
                    s.Cursor += 5;
                    // Scan attribute "BASE".
                    if (bHasBASE)
                    {
                        throw new XmlScanException(Error.AttributeSeenMoreThanOnce, "BASE", s.Position);
                    }
                    v.m_BASE = s.ScanAttributeString();
                    bHasBASE = true;

                    continue;
                }

                s.mStopAt = "BLUEPRINT-VALUE";
                if (s.Str[s.Cursor + 1] == 'L' && *(long*)(s.Str + s.Cursor) == 19422138470236226L && *(long*)(s.Str + s.Cursor + 4) == 21955361721417808L && *(long*)(s.Str + s.Cursor + 8) == 18296242856329300L && *(long*)(s.Str + s.Cursor + 12) == 17170269937664076L)
                {
                    // Skips "BLUEPRINT-VALUE=", which is 15 name characters plus '='.
                    s.Cursor += 16;
                    // Scan attribute "BLUEPRINT-VALUE".
                    if (bHasBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.AttributeSeenMoreThanOnce, "BLUEPRINT-VALUE", s.Position);
                    }
                    v.m_BLUEPRINT_VALUE = s.ScanAttributeString();
                    bHasBLUEPRINT_VALUE = true;

                    continue;
                }

                s.mStopAt = "INDEX";
                if (s.Str[s.Cursor + 1] == 'N' && *(long*)(s.Str + s.Cursor) == 19422065455923273L && *(uint*)(s.Str + s.Cursor + 4) == 3997784u)
                {
                    // Skips "INDEX=", which is 5 name characters plus '='.
                    s.Cursor += 6;
                    // Scan attribute "INDEX".
                    if (bHasINDEX)
                    {
                        throw new XmlScanException(Error.AttributeSeenMoreThanOnce, "INDEX", s.Position);
                    }
                    v.m_INDEX = s.ScanAttributeString();
                    bHasINDEX = true;

                    continue;
                }

                // Only '>' or "/>" ends the attribute list. Any other text that matched no known
                // name is reported as an unknown attribute.
                if (s.Str[s.Cursor] == '>' || s.Str[s.Cursor] == '/' && s.Str[s.Cursor + 1] == '>')
                    break;

                s.ErrorUnknownAttribute();
            }

            s.mStopAt = null;

            // The missing-attribute error names the element type, not the attribute.
            if (!bHasDEST)
            {
                throw new XmlScanException(Error.AttributeNotSeen, "DIAGNOSTIC-REQUEST-UPLOAD-CLASSACCESS-PERMISSION-REF", s.Position);
            }

            bScanEndTag = true;
            if (s.Str[s.Cursor] == '>')
            {
                ++s.Cursor;
            }
            else
            {
                // Used when the attribute loop stopped at "/>". Its result decides whether a value
                // follows.
                bScanEndTag = s.ScanEndTagOrAttributes();
            }

            if (bScanEndTag)
            {
                // Scan value.
                string mark = s.ScanCDataAndCallbacks();
                // The value is the first text run joined with any following CDATA, so text split
                // across CDATA sections is stored as one string.
                v.m_Value = mark + s.CheckForMoreCData();
                s.ScanWhitespace();
            }
            else
            {
                // no sub-elements, no value
                s.ScanWhitespace();
            }
            return v;
        }
        #endregion


    } // class DIAGNOSTIC_REQUEST_UPLOAD_CLASSACCESS_PERMISSION_REF

} // namespace ValreRex.ASLL
